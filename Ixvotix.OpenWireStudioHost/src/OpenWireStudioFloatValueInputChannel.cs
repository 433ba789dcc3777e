/*
 * Wraps a native float-value input channel in a managed component that holds a single OpenWire
 * sink pin, InputPin, on top of the typed-value channel base. Each constructor calls the matching
 * base constructor and then creates and registers the pin, copying from another channel's pin only
 * in the overloads that take one. The register and unregister overrides handle this pin first and
 * then defer to the base. Disposal releases the pin before the base's own teardown. Native get and
 * set entry points for the property are declared in the nested LocalImports class.
 */
namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// Hidden from the designer toolbox by ToolboxItem(false).
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Float Value input OpenWire Studio channel class")]
public class OpenWireStudioFloatValueInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
{
	/// <summary>
	/// The only state this subclass adds; everything else lives in the base channel.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/// <summary>
	/// Calling this empty method triggers the static constructor, which performs the name
	/// registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioFloatValueInputChannel()
	{
		// Links the native class name to this managed type's full name so the global map can
		// resolve one from the other.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioFloatValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioFloatValueInputChannel");
	}

	/// <summary>
	/// Category, Browsable and DesignerSerializationVisibility.Visible make the pin show under
	/// "OpenWire" in the property grid and have its value written out by the designer.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Float input pin of the channel")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// The previous pin is captured before the field changes; it is disposed only after the
			// new pin, built from value, has been registered.
			OpenWire.Proxy.SinkPin LVCL = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LVCL.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
	{
		// Registers this pin first, then lets the base register any pins it holds.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		// Marks this pin deleted before the base unregisters its pins, mirroring the registration
		// order.
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioFloatValueInputChannel other)
	{
		// Null other, from every constructor lacking that parameter, creates a new pin; otherwise
		// the pin is built from other.InputPin. Registration follows in both branches.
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

	public OpenWireStudioFloatValueInputChannel() : base()
	{
		_VCL_InitMembers(null, null);
	}
	public OpenWireStudioFloatValueInputChannel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioFloatValueInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	/// <summary>
	/// Copy overload: the base copies its part from other first, then _VCL_InitMembers builds this
	/// pin from other.InputPin.
	/// </summary>
	public OpenWireStudioFloatValueInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioFloatValueInputChannel other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioFloatValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioFloatValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioFloatValueInputChannel other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioFloatValueInputChannel(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	~OpenWireStudioFloatValueInputChannel()
	{
		// Finalizer path: false marks that Dispose was not called explicitly.
		this.Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{

		// Subclass pin is disposed and its field released before the base class disposes its part.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}

namespace LocalImports
{
class OpenWireStudioFloatValueInputChannel
{
	/// <summary>
	/// Native setter for InputPin; both arguments are raw handles, and SetLastError=true keeps the
	/// native error code for Marshal.GetLastWin32Error.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioFloatValueInputChannel_o_SetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudioFloatValueInputChannel_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioFloatValueInputChannel_o_GetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioFloatValueInputChannel_o_GetProperty_o_InputPin(System.IntPtr _Instance);
}
}

}// namespace
