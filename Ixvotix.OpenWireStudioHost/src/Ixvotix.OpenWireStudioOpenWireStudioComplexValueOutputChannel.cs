/*
 * Wraps a native complex value output channel as a managed component that holds one OpenWire
 * source pin named OutputPin. The static constructor ties the native class name to this type. All
 * constructors chain to a base constructor and then build and register the pin via
 * _VCL_InitMembers. The pin is registered, unregistered and disposed ahead of the base class's own
 * handling. A nested LocalImports class declares the native entry points that read and write the
 * pin property.
 */
namespace Ixvotix.OpenWireStudio
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Complex Value output OpenWire Studio channel class")]
public class OpenWireStudioComplexValueOutputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel
{
	/// <summary>
	/// The channel's only source pin. It is built in _VCL_InitMembers and replaced whenever
	/// OutputPin is assigned.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

#region Fake Constructors

	/// <summary>
	/// Runs once before the type's first use and enters the native class name and this managed type
	/// name into the global map.
	/// </summary>
	static OpenWireStudioComplexValueOutputChannel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioComplexValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioComplexValueOutputChannel" );
	}
	/// <summary>
	/// Has no statements, yet calling it forces the static constructor to have run. new hides the
	/// base method with this name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
#endregion  //  Fake Constructors



	/// <summary>
	/// This pin is registered first, then the base class registers its pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Unregisters in the same order as registration: this pin is reported deleted, then the base
	/// class follows.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}


	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description(@"The Complex output pin of the channel" )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return( __m_VCL_OutputPin );
		}
		set
		{
			// The previous pin is held in a local. After the field has been overwritten by the new
			// pin and registered, it is the local, not the field, that goes through
			// DisposeElement.
			var AOldValue = OutputPin;
			// Built with this channel as owner, the name OutputPin and the assigned pin as the
			// third argument.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref AOldValue );
		}
	}


#region "class constructors"

	/// <summary>
	/// Every constructor calls this after its base constructor. A given other yields a pin built
	/// from other.OutputPin; a null other yields a pin from owner and name only. Both branches
	/// register the result.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioComplexValueOutputChannel other )
	{
		if( other != null )
		{
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		else
		{
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
	}

	/// <summary>
	/// No container and no source channel, so the pin starts fresh.
	/// </summary>
	public OpenWireStudioComplexValueOutputChannel()
	{
		this._VCL_InitMembers( null, null );
	}

	public OpenWireStudioComplexValueOutputChannel( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioComplexValueOutputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}

	/// <summary>
	/// The same other reaches the base constructor and _VCL_InitMembers, so this pin is built from
	/// other's pin.
	/// </summary>
	public OpenWireStudioComplexValueOutputChannel( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireStudio.OpenWireStudioComplexValueOutputChannel other ) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}

	/// <summary>
	/// The native handle is handed to the base constructor; the pin here is newly built.
	/// </summary>
	public OpenWireStudioComplexValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioComplexValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.OpenWireStudio.OpenWireStudioComplexValueOutputChannel other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}

	public OpenWireStudioComplexValueOutputChannel( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false), marking cleanup as coming from finalization.
	/// </summary>
	~OpenWireStudioComplexValueOutputChannel()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// Disposes the pin with OWPinDispose, passes the field by ref to DisposeElement, and only then
	/// lets the base class dispose. This class's state is cleared first.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
	}
#endregion  //  class constructors
}
//---------------------------------------------------------------------------
namespace LocalImports
{
	/// <summary>
	/// Declares get and set entry points in the native host package for the OutputPin property,
	/// addressed by native instance handle. SetLastError exposes the native error through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioComplexValueOutputChannel
	{
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioComplexValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		/// <summary>
		/// Writes the property from an instance handle and a value handle, with no return value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern void OpenWireStudio_o_TOpenWireStudioComplexValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}

}


}
