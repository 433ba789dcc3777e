/*
 * Wraps a native alpha color value output channel as a managed component that owns one OpenWire
 * source pin named OutputPin. The static constructor maps the native class name to this managed
 * type. Every constructor chains to a base constructor and then builds and registers the pin
 * through _VCL_InitMembers. _VCL_RegisterPins and _VCL_UnRegisterPins handle this pin before
 * passing control to the base class, and __INT_Disposed releases it before base cleanup. A nested
 * LocalImports class declares native get and set entry points for the pin property.
 */
namespace Ixvotix.OpenWireStudio
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Alpha Color Value output OpenWire Studio channel class")]
public class OpenWireStudioAlphaColorValueOutputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel
{
	/// <summary>
	/// Holds the single source pin this channel exposes. It is created and registered in
	/// _VCL_InitMembers and replaced by the OutputPin setter.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

#region Fake Constructors

	/// <summary>
	/// Runs once, before the type is first used, and records the native class name next to this
	/// type's full managed name in the global map.
	/// </summary>
	static OpenWireStudioAlphaColorValueOutputChannel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioAlphaColorValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioAlphaColorValueOutputChannel" );
	}
	/// <summary>
	/// Has no body, but calling it makes the runtime run the static constructor first. The new
	/// modifier hides the base method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
#endregion  //  Fake Constructors



	/// <summary>
	/// Registers this class's own pin first, then lets the base class register the pins it owns.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reports this class's pin as deleted before the base class unregisters its own pins, in the
	/// same order as _VCL_RegisterPins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}


	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description(@"The Alpha Color output pin of the channel" )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return( __m_VCL_OutputPin );
		}
		set
		{
			// The current pin is kept in a local so it can still be disposed after the field has
			// been handled and the replacement is in place.
			var AOldValue = OutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			// The replacement takes this channel as owner, the fixed name OutputPin and the
			// assigned pin as its third argument.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			// Registered at once, the same way the pin built during construction is registered.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			AOldValue.Dispose();
		}
	}


#region "class constructors"

	/// <summary>
	/// Each constructor calls this after its base constructor. When other is given, the pin is
	/// built with other.OutputPin as its third argument; otherwise it gets only the owner and name.
	/// Both paths register the pin.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioAlphaColorValueOutputChannel other )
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
	/// The parameterless form has no container and no source channel, so it builds a fresh pin.
	/// </summary>
	public OpenWireStudioAlphaColorValueOutputChannel()
	{
		this._VCL_InitMembers( null, null );
	}

	public OpenWireStudioAlphaColorValueOutputChannel( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioAlphaColorValueOutputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Passes other to both the base constructor and _VCL_InitMembers, so inherited state and this
	/// pin are both built from the same source channel.
	/// </summary>
	public OpenWireStudioAlphaColorValueOutputChannel( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireStudio.OpenWireStudioAlphaColorValueOutputChannel other ) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}

	/// <summary>
	/// The native handle goes only to the base constructor; the pin is still built fresh here.
	/// </summary>
	public OpenWireStudioAlphaColorValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioAlphaColorValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.OpenWireStudio.OpenWireStudioAlphaColorValueOutputChannel other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}

	public OpenWireStudioAlphaColorValueOutputChannel( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false) to signal that cleanup comes from finalization rather
	/// than an explicit Dispose call.
	/// </summary>
	~OpenWireStudioAlphaColorValueOutputChannel()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// Calls OWPinDispose on the pin and then passes the field by ref to DisposeElement. Only after
	/// that does the base class dispose, so this class's pin is handled before inherited state.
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
	/// Declares entry points in the native host package for reading and writing the OutputPin
	/// property of a native instance handle. SetLastError makes the native error code readable
	/// through Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioAlphaColorValueOutputChannel
	{
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioAlphaColorValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		/// <summary>
		/// Setter counterpart that takes the instance handle and the handle of the new value, and
		/// returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern void OpenWireStudio_o_TOpenWireStudioAlphaColorValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}

}


}
