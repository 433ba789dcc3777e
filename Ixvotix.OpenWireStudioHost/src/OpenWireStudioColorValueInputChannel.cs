 /*
  * Wraps a native color-value channel in a managed component that owns a single OpenWire sink pin
  * named "InputPin". Construction runs the base constructor, then _VCL_InitMembers, which creates
  * the pin, blank or based on another channel's pin, and registers it. Pin registration,
  * unregistration and disposal each handle this pin first and then defer to the base class. A
  * static constructor maps the VCL class name to this type's full .NET name. A companion
  * LocalImports class declares the native entry points for reading and writing the same property.
  */
 namespace Ixvotix.OpenWireStudio
{
[System.ComponentModel.Description("External Color Value input OpenWire Studio channel class")]
[System.ComponentModel.ToolboxItem(false)]
public class OpenWireStudioColorValueInputChannel : OpenWireStudioTypedValueInputChannel
{
	/// <summary>
	/// The pin owned by this channel; it is replaced in the InputPin setter and released in
	/// __INT_Disposed.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	[System.ComponentModel.Description("The Color input pin of the channel")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}
		set
		{
			// The current pin is kept so that it can be disposed after the new one is in place and
			// registered.
			OpenWire.Proxy.SinkPin ___instance = InputPin ;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin);
			// The channel wraps the assigned pin in a new SinkPin bound to itself under the name
			// "InputPin" instead of keeping the caller's object.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			___instance.Dispose();
		}
	}

	static OpenWireStudioColorValueInputChannel()
	{
		// This runs once per type, before first use.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioColorValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioColorValueInputChannel");
	}

	/// <summary>
	/// Calling this triggers the static constructor, and with it the name mapping, without doing
	/// anything else.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		// The pin is reported as deleted before the base class unregisters its pins, the reverse
		// of how the pins are owned.
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Shared by every constructor; other decides whether the pin starts from another channel's
	/// InputPin or starts blank.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioColorValueInputChannel other )
	{
		if ( other != null )
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}

		else
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}
	}

	public OpenWireStudioColorValueInputChannel() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public OpenWireStudioColorValueInputChannel( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public OpenWireStudioColorValueInputChannel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copy form: other reaches both the base constructor and _VCL_InitMembers.
	/// </summary>
	public OpenWireStudioColorValueInputChannel( Vcl.IVclContainer container, string property_name, OpenWireStudioColorValueInputChannel other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public OpenWireStudioColorValueInputChannel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public OpenWireStudioColorValueInputChannel( Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioColorValueInputChannel other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Wraps an existing native object by handle with no container; the pin still starts blank.
	/// </summary>
	public OpenWireStudioColorValueInputChannel( System.IntPtr handle ) : base ( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~OpenWireStudioColorValueInputChannel()
	{ 
		this.Dispose( false );
	}

	protected override void  __INT_Disposed( bool disposing )
	{
		// The OpenWire-side release happens first, then the field is disposed, then base disposal
		// runs.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin);
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.OpenWireStudio.LocalImports
{

	/// <summary>
	/// Holds P/Invoke declarations for the native InputPin property, keyed by the native instance
	/// handle. SetLastError lets a caller read the native error code through
	/// Marshal.GetLastWin32Error right after a call.
	/// </summary>
	class OpenWireStudioColorValueInputChannel
	{
		/// <summary>
		/// Returns the native handle of the pin for the given instance.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioColorValueInputChannel_o_GetProperty_o_InputPin", SetLastError = true)]
		public extern static System.IntPtr OpenWireStudio_o_TOpenWireStudioColorValueInputChannel_o_GetProperty_o_InputPin( System.IntPtr _Instance);

		/// <summary>
		/// Assigns the pin whose native handle is given in _Value to the instance.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioColorValueInputChannel_o_SetProperty_o_InputPin", SetLastError = true)]
		public extern static void OpenWireStudio_o_TOpenWireStudioColorValueInputChannel_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value);
	}
}
