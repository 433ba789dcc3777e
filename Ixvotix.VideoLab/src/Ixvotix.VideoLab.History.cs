/*
 * Wraps a native video sink filter as a managed component whose only managed-side state is a list
 * of output pins. The static constructor pairs the native class name with this type in the global
 * map. Each public constructor runs _VCL_InitializeDefaults, which opens the native object, lets
 * the base class initialise, and then swaps in a freshly registered pin list. Pin registration and
 * unregistration handle this class's pins before the base class's, and disposal tears the pin list
 * down before the base teardown.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		[global::System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
		[global::System.ComponentModel.ToolboxItemAttribute(true)]
		[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
		[global::System.ComponentModel.Description("Provides history for the last N frames.")]
		[global::System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.VideoLab.History.bmp")]
		public partial class History : Ixvotix.VideoLab.SinkFilter
		{
			 static History()
			{
				// Records the pairing of the native class name with this type's full name in the
				// global map.
				Vcl.TGlobalMap.RegisterVclName( "TVLHistory", "Ixvotix.VideoLab.History");
			}
			/// <summary>
			/// Has no body; calling any static member makes the static constructor run first, so
			/// calling this guarantees the name registration has happened.
			/// </summary>
			public static new void ____ForceInit____() {}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		namespace LocalImports
		{
			internal class History
			{
				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHistory_o_TVLHistory_o_GetProperty_o_OutputPins", SetLastError = true)]
					extern public static global::System.IntPtr VLHistory_o_TVLHistory_o_GetProperty_o_OutputPins(global::System.IntPtr _Instance);

				[global::System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLHistory_o_TVLHistory_o_SetProperty_o_OutputPins", SetLastError = true)]
					extern public static void VLHistory_o_TVLHistory_o_SetProperty_o_OutputPins(global::System.IntPtr _Instance, global::System.IntPtr _Value);

			}
		}

		public partial class History : Ixvotix.VideoLab.SinkFilter
		{
			/// <summary>
			/// Pin list behind OutputPins; the setter and every _VCL_InitializeDefaults call
			/// replace it, and __INT_Disposed releases it.
			/// </summary>
			global::OpenWire.Proxy.PinListOwner __m_VCL_OutputPins;
			[global::System.ComponentModel.Category("OpenWire")]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
			[global::System.ComponentModel.Description("The Video Output Pins for the historical frames.")]
			virtual public global::OpenWire.Proxy.PinListOwner OutputPins
			{
				set
				{
					// The previous list is captured before the field is overwritten, so it is
					// disposed only after the replacement built from value is registered.
					global::OpenWire.Proxy.PinListOwner Temp = OutputPins;
					__m_VCL_OutputPins = new global::OpenWire.Proxy.PinListOwner( this, "OutputPins", value );
					global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
                    Temp.Dispose();
				}
				get
				{
					return __m_VCL_OutputPins;
				}
			}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class History : Ixvotix.VideoLab.SinkFilter
		{
			public override void  _VCL_RegisterPins()
			{
				// This class's pins are registered before the base class's pins, and they are
				// removed in the same order below.
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
    			base._VCL_RegisterPins();
			}
			public override void  _VCL_UnRegisterPins()
			{
				global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins );
    			base._VCL_UnRegisterPins();
			}
		}
	}
}

namespace Ixvotix
{
	namespace VideoLab
	{
		public partial class History : Ixvotix.VideoLab.SinkFilter
		{
			public override void MakeVCLInstance(bool FromAddRange)
			{
				// While a constructor holds m_InUpdate above zero, the native object is not opened
				// here a second time.
				if( m_InUpdate != 0 )
					return;
				_VCL_InitializeDefaults( false, false );
				// Pending stored values are discarded unless the call comes from an add-range
				// operation.
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
			public					History() : this( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
			public					History( global::System.ComponentModel.IComponent root ) : this( null, root, false )
			{
				// Raising m_InUpdate makes the m_InUpdate == 0 term false in OpenVcl's third
				// argument, so m_FromDesignMode alone decides it.
				m_InUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}
			public					History( global::System.ComponentModel.IContainer container ) : this( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}
			public					History( bool FormInitSection ) : this( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
			public					History( global::System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
			{
				// This overload raises m_InLayerUpdate rather than m_InUpdate, so the m_InUpdate
				// == 0 term can still make OpenVcl's flag true.
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}
			protected				History( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return Package.Get_Package();
			}
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				// The returned package handle is not kept; the call only makes sure the package is
				// loaded before OpenVcl.
				_LoadVCLLibrary_();
				if( ! Opened )
					base.OpenVcl( "TVLHistory", FormInitSection, m_FromDesignMode | (m_InUpdate == 0), false );
				// Opened is passed as true because the native object has already been opened,
				// either by the step above or by the caller.
				base._VCL_InitializeDefaults( FormInitSection, true );
				// Any earlier list is disposed first, so repeated initialisation (a constructor
				// followed by MakeVCLInstance) does not leave the old list registered.
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPins);
				__m_VCL_OutputPins = new global::OpenWire.Proxy.PinListOwner( this, "OutputPins" );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins );
			}
			~ History()
			{
				this.Dispose( false );
			}
			protected override void __INT_Disposed( bool disposing )
			{
				// The pin layer disposes the pins before the field itself is released, and both
				// steps happen before the base teardown.
				global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPins );
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPins);
				base.__INT_Disposed( disposing );
			}
		}
	}
}
