/*
 * Wraps a native audio component, mapped to the VCL class name TALDSToSinkFilter, as a .NET
 * component with one sink pin. Every constructor except the protected one runs
 * _VCL_InitializeDefaults, and MakeVCLInstance runs it as well. That method opens the native
 * instance and lets the base class finish its own setup. It then disposes any existing pin and
 * creates and registers a new one. Pin registration follows the base lifecycle through
 * _VCL_RegisterPins and _VCL_UnRegisterPins, and disposal releases the pin before handing over to
 * the base class.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Sends audio to a DirectShow filter." )]
	[System.ComponentModel.Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
	[System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.AudioLab.DSToSinkFilter.bmp" )]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[System.ComponentModel.ToolboxItem( true )]
	public class DSToSinkFilter : Ixvotix.AudioLab.DSBasicFilter
	{
public static void ____ForceInit____() { }
#region Statics
static DSToSinkFilter()
{
    // Maps the VCL class name to this .NET type name in the global map; a static constructor runs
    // once, before the type is first used.
    Vcl.TGlobalMap.RegisterVclName( "TALDSToSinkFilter", "Ixvotix.AudioLab.DSToSinkFilter" );
}
#endregion Statics
#region Properties
		[System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description( 
"The Audio Input Pin of the component." )]
		[System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
// Keeps the current pin so it can be disposed once its replacement is in place.
OpenWire.Proxy.SinkPin 
kSourceValue = InputPin;
// Clears the field, so the new SinkPin below never shares the field with the
// previous one.
__m_VCL_InputPin = null;
__m_VCL_InputPin = 
new
OpenWire.Proxy.SinkPin( this, "InputPin", value );
OpenWire.Proxy.SinkPin __VCL_WIRE_SourceValue = ( OpenWire.Proxy.SinkPin )kSourceValue;
// The new pin is registered before the old one is disposed, so the field always ends up holding
// the registered pin.
OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
__VCL_WIRE_SourceValue.Dispose();
			}
		}
OpenWire.Proxy.SinkPin __m_VCL_InputPin;
#endregion Properties
#region VCL implementation
		public override void _VCL_RegisterPins()
		{
			// Registers this class's pin before the base class registers its own; the unregister
			// override below follows the same order.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// Does nothing while m_InUpdate is non-zero, which is the case while some constructors run
		/// their own initialization. With FromAddRange false, internal storage is dropped right
		/// after the instance is set up.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
                            {
			_VCL_InitializeDefaults( false, false );
                                if( ! FromAddRange )
                                {
				VCL_DestroyIntStorage();
                                }
                            }
                }
#endregion VCL implementation
#region Constructor
		public DSToSinkFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public DSToSinkFilter( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes the third argument to OpenVcl false unless m_FromDesignMode
			// is set.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
		public DSToSinkFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}
		public DSToSinkFilter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public DSToSinkFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// This overload raises m_InLayerUpdate instead, so OpenVcl still sees m_InUpdate at
			// its current value.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		protected DSToSinkFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
#endregion ConstructorSimple
		private static System.IntPtr _LoadVCLLibrary_()
		{
            return Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Makes sure the native package is loaded; the returned handle is not kept.
			_LoadVCLLibrary_();
			if( ! Opened )
				OpenVcl( "TALDSToSinkFilter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			// Passes true as Opened so the base class does not open a second native instance.
			base._VCL_InitializeDefaults( FormInitSection, true );
			// A pin made by an earlier call is disposed before a new one is created and
			// registered, so repeated calls from constructors and MakeVCLInstance do not pile up
			// pins.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin
>( 
ref
__m_VCL_InputPin );
__m_VCL_InputPin = 
new
OpenWire.Proxy.SinkPin( 
this
, "InputPin"
 );
OpenWire.Proxy.Pin.OWPinRegister( 
__m_VCL_InputPin
 );
		}
#region Destructor
		~DSToSinkFilter()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(
			bool disposing
			)
 		{
// Releases the pin through OpenWire first, then disposes the field, and only then lets the base
// class dispose.
OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin
>(
ref
__m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
#endregion Destructor
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
    internal class DSToSinkFilter
    {
/// <summary>
/// Native entry points that read and write the input pin as raw handles; SetLastError lets callers
/// read the native error code after a call.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSToSinkFilter_o_TALDSToSinkFilter_o_GetProperty_o_InputPin", SetLastError = true)]
public static extern System.IntPtr ALDSToSinkFilter_o_TALDSToSinkFilter_o_GetProperty_o_InputPin(System.IntPtr _Instance);
[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSToSinkFilter_o_TALDSToSinkFilter_o_SetProperty_o_InputPin", SetLastError = true)]
public static extern void ALDSToSinkFilter_o_TALDSToSinkFilter_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
