/*
 * Exposes a native integer-value input channel as a managed component built on the typed-value
 * channel base, adding one OpenWire sink pin named InputPin. Construction runs the base
 * constructor, then _VCL_InitMembers creates the pin, new or copied from another channel, and
 * registers it. The pin joins the base in registration and unregistration, always ahead of the
 * base pins. Disposal releases it before the base is disposed. A nested LocalImports class
 * declares the native functions that get and set the pin on a native instance handle.
 */
namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// ToolboxItem(false) keeps the type off the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Integer Value input OpenWire Studio channel class")]
public class OpenWireStudioIntegerValueInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
{
	/// <summary>
	/// Sole field added by this class; InputPin and __INT_Disposed are the places that replace or
	/// release it.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/// <summary>
	/// An empty static method that hides the base one; any call forces the static constructor below
	/// to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioIntegerValueInputChannel()
	{
		// Static constructor: records the native-to-managed name pair in the global map once,
		// before the type is first used.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioIntegerValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioIntegerValueInputChannel");
	}

	/// <summary>
	/// Browsable and DesignerSerializationVisibility.Visible expose the pin in the property grid
	/// under "OpenWire" and make the designer serialize its value.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Integer input pin of the channel")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// Holds the outgoing pin in a local, replaces the field with a pin built from value,
			// registers it, and only then disposes the old pin, so a registered pin is in place
			// before the old one goes away.
			OpenWire.Proxy.SinkPin LVCL = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LVCL.Dispose();
		}
	}

	/// <summary>
	/// Registration override: this pin first, then whatever the base registers.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		// Unregistration uses OWPinDeleted, not OWPinDispose; the pin object itself is disposed
		// only in __INT_Disposed.
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioIntegerValueInputChannel other)
	{
		// The null-other branch serves the default, container, name and handle overloads; the copy
		// overloads take the else branch and build from other.InputPin. Both register right away.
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
	/// Parameterless constructor: base defaults, then a new registered pin.
	/// </summary>
	public OpenWireStudioIntegerValueInputChannel() : base()
	{
		_VCL_InitMembers(null, null);
	}
	public OpenWireStudioIntegerValueInputChannel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioIntegerValueInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	/// <summary>
	/// Copy overload: base state comes from other, and this pin is built from other.InputPin.
	/// </summary>
	public OpenWireStudioIntegerValueInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioIntegerValueInputChannel other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioIntegerValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioIntegerValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioIntegerValueInputChannel other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioIntegerValueInputChannel(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	~OpenWireStudioIntegerValueInputChannel()
	{
		// Finalizer: Dispose(false) signals that this call comes from finalization rather than an
		// explicit Dispose.
		this.Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{

		// Releases the pin before base.__INT_Disposed, so subclass resources go first.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}

namespace LocalImports
{
class OpenWireStudioIntegerValueInputChannel
{
	/// <summary>
	/// Native setter for InputPin; instance and value are raw handles, and SetLastError=true
	/// preserves the native error code.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioIntegerValueInputChannel_o_SetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudioIntegerValueInputChannel_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// Native getter returning the instance's current pin as a raw handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioIntegerValueInputChannel_o_GetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioIntegerValueInputChannel_o_GetProperty_o_InputPin(System.IntPtr _Instance);
}
}

}// namespace
