/*
 * Provides a typed-value input channel base and a real-value channel built on it. The base adds no
 * state or pins and exists as a shared parent: each of its constructors passes its arguments
 * straight to the input channel base. The real-value subclass adds one OpenWire sink pin,
 * InputPin, which each constructor creates and registers right after the base constructor runs,
 * copying from another channel's pin in the copy overloads. That pin is registered or marked
 * deleted before the base pins, and released before base disposal. Native accessors for the pin
 * live in the nested LocalImports class.
 */
namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// Hidden from the toolbox; designers use the Description text for this base type.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic external typed value input OpenWire Studio channel class")]
public class OpenWireStudioTypedValueInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioInputChannel
{
	/// <summary>
	/// Empty, but calling it forces the static constructor to run; new hides the base method of the
	/// same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioTypedValueInputChannel()
	{
		// Maps the native class name to this managed type in the global map before first use.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioTypedValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel");
	}

// Constructors
	public OpenWireStudioTypedValueInputChannel() : base()
	{
	}
	/// <summary>
	/// Forwards the container to the base; this class has no members to set up.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(Vcl.IVclContainer container) : base(container)
	{

	}
	/// <summary>
	/// Forwards container and property name unchanged.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	}
	/// <summary>
	/// Copy overload: other is passed to the base, which does any copying; nothing is copied here.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioTypedValueInputChannel other) : base(container, property_name, other)
	{
	}
	/// <summary>
	/// Forwards container and handle unchanged to the base.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{

	}
	/// <summary>
	/// Forwards container, handle and other to the base copy constructor.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioTypedValueInputChannel other) : base(container, handle, other)
	{
	}
	/// <summary>
	/// Handle-only overload, passed straight through to the base.
	/// </summary>
	public OpenWireStudioTypedValueInputChannel(System.IntPtr handle) : base(handle)
	{

	}

}
}

namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// ToolboxItem(false) keeps the real-value channel off the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Real Value input OpenWire Studio channel class")]
public class OpenWireStudioRealValueInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioTypedValueInputChannel
{
	/// <summary>
	/// Pin field added by the real-value channel; the setter replaces it and __INT_Disposed
	/// releases it.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/// <summary>
	/// A call to this empty method triggers the static constructor and its name registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioRealValueInputChannel()
	{
		// Records the native-to-managed name pair for the real-value channel.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioRealValueInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioRealValueInputChannel");
	}

	/// <summary>
	/// The pin is shown under "OpenWire" in the property grid, and the designer serializes its
	/// value.
	/// </summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Real input pin of the channel")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// The old pin stays in a local until the new pin, built from value, is registered, and
			// is then disposed.
			OpenWire.Proxy.SinkPin LVCL = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LVCL.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
	{
		// This pin is registered before the base runs its registration; unregistration below
		// follows the same order.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioRealValueInputChannel other)
	{
		// Null other, passed by every overload without that parameter, gives a new pin; otherwise
		// the pin is built from other.InputPin. Registration follows either way.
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

	public OpenWireStudioRealValueInputChannel() : base()
	{
		_VCL_InitMembers(null, null);
	}
	public OpenWireStudioRealValueInputChannel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRealValueInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRealValueInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioRealValueInputChannel other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioRealValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioRealValueInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioRealValueInputChannel other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioRealValueInputChannel(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	~OpenWireStudioRealValueInputChannel()
	{
		// Finalizer: passes false because no explicit Dispose call led here.
		this.Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{

		// The real-value pin is disposed and its field released before the base class disposes its
		// state.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}

namespace LocalImports
{
class OpenWireStudioRealValueInputChannel
{
	/// <summary>
	/// Native setter for the real-value InputPin; both arguments are raw handles, and
	/// SetLastError=true preserves the native error code.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioRealValueInputChannel_o_SetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudioRealValueInputChannel_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// Native getter returning the current pin of the given instance as a raw handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioRealValueInputChannel_o_GetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioRealValueInputChannel_o_GetProperty_o_InputPin(System.IntPtr _Instance);
}
}

}// namespace
