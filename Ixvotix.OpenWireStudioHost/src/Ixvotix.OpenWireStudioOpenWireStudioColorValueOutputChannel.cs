/*
 * Wraps a native color value output channel as a managed component that owns one OpenWire source
 * pin called OutputPin. The static constructor links the native class name to this managed type.
 * Each constructor runs a base constructor and then creates and registers the pin in
 * _VCL_InitMembers. Pin registration and unregistration handle this pin ahead of the base class,
 * and __INT_Disposed releases it before base cleanup. LocalImports lists the native property
 * accessors for the pin.
 */
namespace Ixvotix.OpenWireStudio
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Color Value output OpenWire Studio channel class")]
public class OpenWireStudioColorValueOutputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueOutputChannel
{
	/// <summary>
	/// The one source pin of this channel. It is set during construction and swapped by the
	/// OutputPin setter.
	/// </summary>
	private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

#region Fake Constructors

	/// <summary>
	/// Runs once per type before first use, storing the native class name together with the managed
	/// type name in the global map.
	/// </summary>
	static OpenWireStudioColorValueOutputChannel()
	{
		Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioColorValueOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioColorValueOutputChannel" );
	}
	/// <summary>
	/// An empty static method. Calling it is enough to make the static constructor run, and new
	/// hides the base member with the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
#endregion  //  Fake Constructors



	/// <summary>
	/// Registers this class's pin before the base class registers its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Marks this class's pin as deleted, then lets the base class unregister the rest, matching
	/// the order used when registering.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}


	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description(@"The Color output pin of the channel" )]
	[System.ComponentModel.Category("OpenWire")]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return( __m_VCL_OutputPin );
		}
		set
		{
			// The old pin stays in a local so it can be disposed once the new pin has been created
			// and registered.
			var AOldValue = OutputPin;
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			// The new pin is owned by this channel, named OutputPin, and built from the value
			// assigned to the property.
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			// Registration follows creation right away, just as in _VCL_InitMembers.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			AOldValue.Dispose();
		}
	}


#region "class constructors"

	/// <summary>
	/// Called from every constructor after the base constructor. A non-null other makes the pin
	/// from other.OutputPin; a null other makes a plain pin from owner and name. Either way the pin
	/// is registered.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioColorValueOutputChannel other )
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
	/// Without arguments there is no container and no source, so a fresh pin is made.
	/// </summary>
	public OpenWireStudioColorValueOutputChannel()
	{
		this._VCL_InitMembers( null, null );
	}

	public OpenWireStudioColorValueOutputChannel( Vcl.IVclContainer container ) : base( container )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioColorValueOutputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		this._VCL_InitMembers( container, null );
	}

	/// <summary>
	/// other feeds both the base constructor and _VCL_InitMembers, so this channel's pin is built
	/// from other's pin.
	/// </summary>
	public OpenWireStudioColorValueOutputChannel( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireStudio.OpenWireStudioColorValueOutputChannel other ) : base( container, property_name, other )
	{
		this._VCL_InitMembers( container, other );
	}

	/// <summary>
	/// The handle is consumed by the base constructor only; this class still creates a new pin.
	/// </summary>
	public OpenWireStudioColorValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		this._VCL_InitMembers( container, null );
	}

	public OpenWireStudioColorValueOutputChannel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.OpenWireStudio.OpenWireStudioColorValueOutputChannel other ) : base( container, handle, other )
	{
		this._VCL_InitMembers( container, other );
	}

	public OpenWireStudioColorValueOutputChannel( System.IntPtr handle ) : base( handle )
	{
		this._VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer calls Dispose(false), marking the call as coming from finalization.
	/// </summary>
	~OpenWireStudioColorValueOutputChannel()
	{
		Dispose( false );
	}
	
	/// <summary>
	/// OWPinDispose is applied first, then the field goes by ref through DisposeElement, and the
	/// base class disposes last. This keeps the pin's cleanup ahead of inherited cleanup.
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
	/// Declares native get and set accessors for the OutputPin property of a native channel
	/// instance in the host package. SetLastError lets callers fetch the native error code with
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class OpenWireStudioColorValueOutputChannel
	{
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioColorValueOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		/// <summary>
		/// Writes the property and takes the instance handle plus the new value's handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError=true )]
		public	static extern void OpenWireStudio_o_TOpenWireStudioColorValueOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance,  System.IntPtr _Value );
	}

}


}
