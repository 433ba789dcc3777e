/*
 * Binds a native raw binary-buffer input channel to a managed component derived straight from the
 * input channel base, adding one OpenWire sink pin, InputPin. Every constructor delegates to the
 * matching base constructor and then creates and registers the pin, cloning from another channel's
 * pin only in the copy overloads. Register and unregister overrides treat this pin before the base
 * pins. Teardown disposes the pin, then calls the base. The nested LocalImports class holds the
 * native get and set declarations for the pin.
 */
namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// Excluded from the designer toolbox through ToolboxItem(false).
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Raw Buffer input OpenWire Studio channel class")]
public class OpenWireStudioRawInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioInputChannel
{
	/// <summary>
	/// Pin field owned by this instance; it is recreated by the setter and released on disposal.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/// <summary>
	/// Because the class has a static constructor, calling this empty method is enough to trigger
	/// the name registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioRawInputChannel()
	{
		// Registers the native name to managed type-name mapping in the global map, once per type.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioRawInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioRawInputChannel");
	}

	/// <summary>
	/// These attributes make the pin visible and serialized in the designer, grouped under
	/// "OpenWire".
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Binary(Raw) buffer data input pin of the channel")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// The old pin is saved before the field is overwritten, so it can be disposed after
			// the new one built from value is registered.
			OpenWire.Proxy.SinkPin LVCL = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LVCL.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
	{
		// This pin is registered first, then base registration runs.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		// The pin is marked deleted before the base unregisters its pins, matching the
		// registration order.
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioRawInputChannel other)
	{
		// A null other gives a new pin; a non-null other gives one built from other.InputPin. The
		// pin is registered immediately in both cases.
		if(other == null)
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}
		else
		{
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}
	}

	/// <summary>
	/// Default constructor: base defaults followed by a new registered pin.
	/// </summary>
	public OpenWireStudioRawInputChannel() : base()
	{
		_VCL_InitMembers(null, null);
	}
	public OpenWireStudioRawInputChannel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRawInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRawInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioRawInputChannel other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioRawInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRawInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioRawInputChannel other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	/// <summary>
	/// Handle-only overload: the handle goes to the base unchanged, and the pin is created new
	/// because no other instance is given.
	/// </summary>
	public OpenWireStudioRawInputChannel(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	~OpenWireStudioRawInputChannel()
	{
		// Called during finalization with false, since no explicit Dispose reached this path.
		this.Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{

		// The pin is disposed and its field released before the base disposes its own state.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}

namespace LocalImports
{
class OpenWireStudioRawInputChannel
{
	/// <summary>
	/// Native setter for InputPin on a raw instance handle; SetLastError=true keeps the error code
	/// for Marshal.GetLastWin32Error.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioRawInputChannel_o_SetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudioRawInputChannel_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioRawInputChannel_o_GetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioRawInputChannel_o_GetProperty_o_InputPin(System.IntPtr _Instance);
}
}

}// namespace
