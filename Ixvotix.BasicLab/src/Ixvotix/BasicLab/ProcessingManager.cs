/*
 * Wraps the native TLPProcessingManager as a toolbox component exposing an OpenWire source pin and
 * a Processing settings object. _VCL_InitializeDefaults is the central setup path: it loads the
 * package, opens the native instance unless told it is already open, runs base initialization,
 * then recreates and registers the pin and replaces the Processing child. Constructors and
 * MakeVCLInstance drive that setup, and m_InUpdate decides whether a later MakeVCLInstance call
 * runs it again. Disposal unhooks and releases the pin and the Processing object before base
 * cleanup.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using OpenWire;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native accessors for the pin and processing properties, which pass them as raw instance
		/// pointers.
		/// </summary>
		class ProcessingManager
		{
			
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static IntPtr LPProcessingManager_o_TLPProcessingManager_o_GetProperty_o_ProcessingPin(IntPtr _Instance);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static void LPProcessingManager_o_TLPProcessingManager_o_SetProperty_o_ProcessingPin(IntPtr _Instance, IntPtr _Value);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static IntPtr LPProcessingManager_o_TLPProcessingManager_o_GetProperty_o_Processing(IntPtr _Instance);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static void LPProcessingManager_o_TLPProcessingManager_o_SetProperty_o_Processing(IntPtr _Instance, IntPtr _Value);
		
		}
	}
	
	[System.ComponentModel.ToolboxItem( true )]
	[System.ComponentModel.Designer("Ixvotix.Design.BasicLab.LocalComponentDesigner, Ixvotix.BasicLab.Design")]
	[System.ComponentModel.Description( "Specifies list of processing engines (Parallel Processing, GP GPU) to be used for other components connected to the Processing Manager." )]
	[System.Drawing.ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.BasicLab.ProcessingManager.bmp")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class ProcessingManager : Vcl.VclComponent
	{
		/// <summary>
		/// Created and registered in _VCL_InitializeDefaults and released in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_ProcessingPin;
		private Ixvotix.BasicLab.Processing __m_VCL_Processing;
		
		static ProcessingManager()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPProcessingManager", "Ixvotix.BasicLab.ProcessingManager" ); 

		}

        public new static void ____ForceInit____()
        {
        }

		[System.ComponentModel.Description( "Provides processing information to other components." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin ProcessingPin
		{
			get
			{
				return __m_VCL_ProcessingPin;
			}
			set
			{
				// The current pin is held so it can be disposed after its replacement, built from
				// value, has been registered.
				OpenWire.Proxy.SourcePin old = this.ProcessingPin;
				VclProperty.DisposeElement( ref __m_VCL_ProcessingPin );
				__m_VCL_ProcessingPin = new OpenWire.Proxy.SourcePin( this as Vcl.IPinContainer, "ProcessingPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
				old.Dispose();
			}
		}
		
		[System.ComponentModel.Description( "Specifies the processing to be used for other components connected to the Processing Manager." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.BasicLab.Processing Processing
		{
			get
			{
				return __m_VCL_Processing;
			}
			set
			{
				IDisposable o = __m_VCL_Processing;
				// The old child is detached from this component before its replacement is created.
				Remove_VCL_Child( __m_VCL_Processing );
				// The new Processing is constructed from value, and value itself is then disposed,
				// so callers must not keep using the object they assigned.
				__m_VCL_Processing = new Ixvotix.BasicLab.Processing( this, "Processing", value );
				VclProperty.DisposeElement( ref o );
				value.Dispose();
			}
		}
		
        /// <summary>
        /// Registers the pin before base registration, the counterpart of _VCL_UnRegisterPins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProcessingPin );
            base._VCL_UnRegisterPins();
        }

		public override void VCL_DestroyIntStorage()
		{
			// Clears the child property's buffered storage before this component's own.
			__m_VCL_Processing.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// While a constructor holds m_InUpdate above zero, this call does nothing, because the
			// constructor's own initialization covers it.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				// A call from an add-range operation keeps the internal storage; any other call
				// destroys it after the defaults are set.
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		
		public ProcessingManager() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ProcessingManager( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes OpenVcl receive false as its third argument unless in
			// design mode, and makes MakeVCLInstance skip re-initialization.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public ProcessingManager( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public ProcessingManager( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ProcessingManager( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Uses m_InLayerUpdate, so OpenVcl's third argument stays true unless m_InUpdate is
			// already raised.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ProcessingManager( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
		
		static private IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package( );
		}
		
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Loads the native package before any native call; the returned pointer is not used
			// here.
			ProcessingManager._LoadVCLLibrary_();
			// Opened being true means the native instance already exists and only the managed
			// members are rebuilt.
			if( !Opened )
				OpenVcl("TLPProcessingManager", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			// Base initialization is told the instance is open, since it was opened just above or
			// before this call.
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Any previous pin is disposed before a new one is registered, so running
			// initialization again replaces the pin rather than adding a second one.
			VclProperty.DisposeElement( ref __m_VCL_ProcessingPin );
			__m_VCL_ProcessingPin = new OpenWire.Proxy.SourcePin( this as Vcl.IPinContainer, "ProcessingPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
			// The old Processing is detached, replaced, then disposed, in that order.
			IDisposable o = __m_VCL_Processing;
			Remove_VCL_Child( __m_VCL_Processing );
			__m_VCL_Processing = new Ixvotix.BasicLab.Processing( this, "Processing" );
			VclProperty.DisposeElement( ref o );
		}
		
		/// <summary>
		/// Runs when the object is collected without having been disposed.
		/// </summary>
		~ProcessingManager()
		{
			Dispose(false);
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is reported to OpenWire as disposed before its wrapper is released, and both
			// members are released before base cleanup.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProcessingPin );
			VclProperty.DisposeElement( ref __m_VCL_ProcessingPin );
			VclProperty.DisposeElement( ref __m_VCL_Processing );
			base.__INT_Disposed( disposing );
		}
	}
}
