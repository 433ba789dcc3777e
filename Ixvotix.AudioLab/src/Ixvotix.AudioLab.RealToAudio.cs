/*
 * Wraps a native component that turns real (double) data buffers into wave audio buffers, exposing
 * a Normalize flag, an owned AudioFormat and two OpenWire pins. Normalize uses pending storage:
 * writes made while no native handle exists land in a managed storage object, reads prefer that
 * storage, then the native getter, then the default, and VCL_PopulateFromStorage replays assigned
 * values once a handle exists. Every constructor except the protected one goes through
 * _VCL_InitializeDefaults, which opens the native instance and then rebuilds the pins and the
 * format. Disposal reports the pins to OpenWire before releasing them.
 */
#pragma warning disable 1591

#pragma warning disable 672
#pragma warning disable 628
#pragma warning disable 649
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
namespace Ixvotix.AudioLab
{
	// Class TALRealToAudio
	[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
	[ToolboxItem( true )]
	[TypeConverter( typeof(Vcl.VCLCopmonentConverter))]
	[Description( "Converts Real Data Buffers into Wave Audio Data Buffers.")]
	[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.AudioLab.RealToAudio.bmp")]
	public class RealToAudio : Vcl.VclComponent
	{
		/// <summary>
		/// Storage comes first, then the native value, then the default.
		/// </summary>
		protected bool __VCL_Getter_Normalize( bool _default_value_ )
		{
			// Example: after Normalize = true with no handle, this returns true from storage
			// although no native object exists; if storage exists but Normalize was never
			// assigned, the read falls through to the native value or the default.
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Normalize.IsAssigned() )
					return __VCL_TMP_Storage__.Normalize.Get();
			// A zero handle means there is no native object to ask, so the caller's default (false
			// here) is returned.
			if( Get_Own_Handle() != IntPtr.Zero )
				return (bool)LocalImports.RealToAudio.ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_Normalize( Get_Own_Handle() );
			return _default_value_;
			}

		/// <summary>
		/// Maps the native class name to this wrapper type so that name can be resolved to the
		/// managed class.
		/// </summary>
		static RealToAudio()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALRealToAudio", "Ixvotix.AudioLab.RealToAudio");
		}
		
		/// <summary>
		/// The empty body is enough: calling it makes the static constructor run, which performs
		/// the registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

#region Fields

		/// <summary>
		/// Pin wrappers are created in _VCL_InitializeDefaults, replaced by the property setters
		/// and released in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin = null;
		private OpenWire.Proxy.PinList __m_VCL_InputPins = null;

		/// <summary>
		/// Pending Normalize value kept while no native handle exists.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// The slot records whether it was assigned, so an unset value is never replayed onto
			/// the native object.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Normalize;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__; // __T_VCL_TMP_STORAGE__


#endregion

		/// <summary>
		/// True while Normalize is held in managed storage instead of on the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Captures the native value before the handle goes away; an existing storage is kept as
		/// is, so pending values are not overwritten.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				RealToAudio.__T_VCL_TMP_STORAGE__ Instance = new RealToAudio.__T_VCL_TMP_STORAGE__();
				// Without a handle the slot stays unassigned, and reads fall back to the default
				// false.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Instance.Normalize.Set( Normalize );
				}

				__VCL_TMP_Storage__ = Instance;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// With no handle nothing is replayed and the storage stays for a later call; the base call
		/// runs in either case.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			var Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var Values = __VCL_TMP_Storage__;
					// Cleared before replay so the setter reaches the native object.
					__VCL_TMP_Storage__ = null;

					// An unassigned slot is skipped, leaving the native default in place.
					if( Values.Normalize.IsAssigned() )
						Normalize = Values.Normalize.Get();

				}
			}
			base.VCL_PopulateFromStorage();
		}

#region Properties

		[Browsable(true)]
		[Category("OpenWire")]
		[Description( "The Audio Output Pin of the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// A replacement pin copies from the value and is registered; the previous pin is
			// disposed through the saved reference only after that.
			set
			{
				OpenWire.Proxy.SourcePin Prev = __m_VCL_OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				Prev.Dispose();
			}
		}

		[Browsable(true)]
		[Category("OpenWire")]
		[Description( "The Real(double) Input Pins for the addition.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.PinList InputPins
		{
			get
			{
				return __m_VCL_InputPins;
			}
			set
			{
				OpenWire.Proxy.PinList Prev = __m_VCL_InputPins;
				// Follows the same replace, register, then dispose sequence as OutputPin.
				__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				Prev.Dispose();
			}
		}

		AudioFormat __m_VCL_AudioFormat = null;
		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[Description( "Desired output audio format.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual AudioFormat AudioFormat
		{
			get
			{
				return __m_VCL_AudioFormat;
			}
			// The passed format is copied into a new owned instance and then disposed, so callers
			// must not reuse it.
			set
			{
				// The old format is captured before the field changes and detached from the child
				// list before it is disposed.
				System.IDisposable OldProperty = this.AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
				__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
				Vcl.VclProperty.DisposeElement( ref OldProperty );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[DefaultValue( (bool)( false ))]
		[Description( "Specifies if the audio will be normalized.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool Normalize
		{
			get
			{
				return __VCL_Getter_Normalize( (bool)( false ));
			}
			set
			{
				// Without a handle, writes are held in storage until the native object exists.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new RealToAudio.__T_VCL_TMP_STORAGE__();

				// Once storage exists, writes go there even with a live handle, until
				// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Normalize.Set( value );
					return;
				}

				LocalImports.RealToAudio.ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_Normalize( Get_Own_Handle(), value );
			}
		}

#endregion

		/// <summary>
		/// Both pins are registered before the base pins, and unregistered in the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// OWPinDeleted reports both pins as removed before the base class unregisters its own.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Clears pending values, including those held by the owned audio format.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Initialization is skipped while m_InUpdate is non-zero; outside AddRange, pending
		/// storage is discarded after initialization.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		/// <summary>
		/// Passes from_default true and initializes at once; m_InUpdate is zero here, so OpenVcl
		/// receives true for its third argument.
		/// </summary>
		public RealToAudio() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }

		public RealToAudio( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising the counter makes m_InUpdate == 0 false during initialization, so unless
			// m_FromDesignMode is set, OpenVcl receives false for that argument.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public RealToAudio( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public RealToAudio( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }

		public RealToAudio( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead and passes root != null, not the
			// FormInitSection argument.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Performs no initialization of its own; only the base constructor runs.
		/// </summary>
		protected RealToAudio( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		
		/// <summary>
		/// The finalizer takes the Dispose(false) path.
		/// </summary>
		~RealToAudio()
		{
			Dispose(false);
		}

		/// <summary>
		/// Pins are reported as disposed to OpenWire before their wrappers are released, followed
		/// by the owned format.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
			base.__INT_Disposed( disposing );
		}


		/// <summary>
		/// Returns the package handle, which is loaded before OpenVcl runs.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return( Package.Get_Package() );
		}

		/// <summary>
		/// Pins are rebuilt after the native instance opens so that they attach to it; the old ones
		/// are disposed first to avoid leaving duplicate registrations behind.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			var Package = _LoadVCLLibrary_();
			
			// Passing true to the base keeps base classes from opening the same native instance
			// again.
			if( !Opened )
				OpenVcl( "TALRealToAudio", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			// The format is replaced like in the setter but without copying a value, so a fresh
			// format is built; the old one is detached and then disposed.
			System.IDisposable OldIntProperty = this.AudioFormat;
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
			Vcl.VclProperty.DisposeElement( ref OldIntProperty );
		} // _InitDefaults

	}
}
