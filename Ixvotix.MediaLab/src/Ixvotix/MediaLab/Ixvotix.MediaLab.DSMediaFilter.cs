/*
 * DSMediaFilter is a managed component that wraps a native object opened under the name
 * "TMLDSMediaFilter" and exposes two OpenWire pin lists, InputPins and OutputPins. Every public
 * constructor calls _VCL_InitializeDefaults, which loads the package library, opens the native
 * object, runs base initialization and then rebuilds and registers both pin lists. The m_InUpdate
 * counter is shared with the base class. While it is above zero, OpenVcl is told to rely on
 * m_FromDesignMode alone and MakeVCLInstance does nothing. The register, unregister and dispose
 * overrides handle both pin lists before handing on to the base class.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing;
using OpenWire;
using OpenWire.Proxy;

///////////////////////////////////////////////
///////////////////////////////////////////////
////                                       ////
////   ********   Generated File   ******* ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
///////////////////////////////////////////////
///////////////////////////////////////////////

namespace Ixvotix.MediaLab
{
	[Description("Passes media trough a DirectShow filter.")]
	[System.ComponentModel.ToolboxItem(true)]
	[ToolboxBitmapAttribute(typeof( LPResFinder), "Ixvotix.MediaLab.DSMediaFilter.bmp")]
	[System.ComponentModel.Designer("Ixvotix.Design.MediaLab.LocalComponentDesigner, Ixvotix.MediaLab.Design")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	public class DSMediaFilter : Ixvotix.AudioLab.DSCommonRawFilter
	{
		#region Properties
        /// <summary>
        /// Input pin list proxy; it is replaced wholesale by the setter and by
        /// _VCL_InitializeDefaults, and released in __INT_Disposed.
        /// </summary>
        private PinListOwner __m_VCL_InputPins;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The Media Input Pins of the filter.")]
		public virtual OpenWire.Proxy.PinListOwner InputPins
		{
			get { return __m_VCL_InputPins; }
			set
			{
				// The previous list is read before the field is replaced and is disposed only
				// after the new list, built from value, has been registered.
				OpenWire.Proxy.PinListOwner LOldValue = InputPins;
				VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_InputPins );
				__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
				LOldValue.Dispose();
			}
		}
        /// <summary>
        /// Output pin list proxy, handled the same way as the input list.
        /// </summary>
        private PinListOwner __m_VCL_OutputPins;
		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The output pins of the component.")]
		public virtual OpenWire.Proxy.PinListOwner OutputPins
		{
			get { return __m_VCL_OutputPins; }
			set
			{
				// Same order as InputPins: keep the old list, build and register the new one from
				// value, then dispose the old one.
				OpenWire.Proxy.PinListOwner LOldValue = OutputPins;
				VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_OutputPins );
				__m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
				LOldValue.Dispose();
			}
		}
		#endregion
		/// <summary>
		/// Runs once before the type is first used and maps the native class name to this managed
		/// type name in TGlobalMap.
		/// </summary>
		static DSMediaFilter()
		{
			TGlobalMap.RegisterVclName("TMLDSMediaFilter", "Ixvotix.MediaLab.DSMediaFilter");
    	}

		/// <summary>
		/// The body is empty on purpose: calling it is enough to make the static constructor run,
		/// and ModuleInitializer.Run finds it by name through reflection.
		/// </summary>
		public static void ____ForceInit____(){}

		/// <summary>
		/// Registers this class's pins before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Removes this class's pins before the base class removes its own, mirroring
		/// _VCL_RegisterPins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// Acts only when no update is in progress; it reinitializes defaults and, unless it was
		/// called from AddRange, also destroys the internal storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if(m_InUpdate == 0)
			{
				this._VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
				{
					VCL_DestroyIntStorage();
				}
			}
		}
		#region Constructors

		/// <summary>
		/// The only public constructor that passes true as from_default to the base; it initializes
		/// with FormInitSection false.
		/// </summary>
		public DSMediaFilter() : base( null, null, true )
		{
			this._VCL_InitializeDefaults(false, false);
    	}

		public DSMediaFilter( IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised during initialization, so OpenVcl's third argument reduces to
			// m_FromDesignMode; FormInitSection is true only when root is non-null.
			this.m_InUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			this.m_InUpdate--;
		}

		public DSMediaFilter( IContainer container ) : base( container, null, false )
		{
			// Same as the root constructor, with FormInitSection true only when container is
			// non-null.
			this.m_InUpdate++;
			this._VCL_InitializeDefaults(container != null, false);
			this.m_InUpdate--;
		}

		public DSMediaFilter( bool FormInitSection ) : base( null, null, false )
		{
			this._VCL_InitializeDefaults(FormInitSection, false);
		}

		public DSMediaFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so m_InUpdate stays as it was while
			// OpenVcl's arguments are worked out.
			this.m_InLayerUpdate++;
			this._VCL_InitializeDefaults(root != null, false);
			this.m_InLayerUpdate--;
		}

		/// <summary>
		/// Performs no initialization of its own, so the pin lists stay unset until
		/// _VCL_InitializeDefaults is called.
		/// </summary>
		protected DSMediaFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		#endregion

		static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The returned handle is discarded; the call exists only to make sure the package
			// libraries are loaded before OpenVcl.
			_LoadVCLLibrary_();
			if( !Opened )
			{
				OpenVcl( "TMLDSMediaFilter", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
				
			}
			// The native object has already been opened at this point, so base receives Opened as
			// true.
			base._VCL_InitializeDefaults(FormInitSection, true);
			// Each pin list is disposed and recreated, so a repeated call, for example from
			// MakeVCLInstance, replaces the lists instead of adding more.
			VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
			VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_OutputPins );
			__m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
	   }

    	~DSMediaFilter()
    	{
			Dispose(false);
    	}

		protected override void __INT_Disposed( bool disposing )
		{
			// Pins are first passed to OWPinDispose and only then are their proxies disposed,
			// before base disposal runs.
			Pin.OWPinDispose( __m_VCL_InputPins );
			Pin.OWPinDispose( __m_VCL_OutputPins );
			VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_InputPins );
			VclProperty.DisposeElement<OpenWire.Proxy.PinListOwner>( ref __m_VCL_OutputPins );
			base.__INT_Disposed( disposing );
		}
    }
}
