/*
 * Wraps a native complex-buffer input channel as a managed component that owns one OpenWire sink
 * pin called InputPin. Every constructor runs the base constructor first and then builds the pin,
 * either new or copied from another instance's pin, and registers it at once. The pin is
 * registered or marked deleted together with the base pins through the two overrides. On disposal
 * it is released before the base class tears down. A nested LocalImports class declares the native
 * get and set entry points for the same property.
 */
namespace Ixvotix.OpenWireStudio
{
/// <summary>
/// ToolboxItem(false) keeps this type off the designer toolbox; the Description text is what
/// designers show for it.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("External Complex Buffer input OpenWire Studio channel class")]
public class OpenWireStudioComplexInputChannel : Ixvotix.OpenWireStudio.OpenWireStudioInputChannel
{
	/// <summary>
	/// Backs InputPin; the setter replaces it wholesale and __INT_Disposed releases it.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

	/// <summary>
	/// The body is empty, yet calling it still forces the static constructor to run first, because
	/// the class has an explicit static constructor; new hides the base method of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	static OpenWireStudioComplexInputChannel()
	{
		// Maps the native class name to this managed type's full name in the global map; a static
		// constructor runs once, before the type is first used.
		Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioComplexInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioComplexInputChannel");
	}

	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Complex buffer input pin of the channel")]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// The old pin is kept in a local before the field is overwritten, so it can still be
			// disposed last, after the replacement built from value is registered.
			OpenWire.Proxy.SinkPin LVCL = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LVCL.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
	{
		// Registers this class's pin before the base registers its own; the unregister override
		// below keeps the same own-then-base order.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		base._VCL_UnRegisterPins();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, OpenWireStudioComplexInputChannel other)
	{
		// Constructors without an other argument pass null and get a new pin; the copying
		// constructors build it from other.InputPin. Both branches register the pin immediately,
		// so it is registered before the constructor returns.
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

	public OpenWireStudioComplexInputChannel() : base()
	{
		_VCL_InitMembers(null, null);
	}
	public OpenWireStudioComplexInputChannel(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioComplexInputChannel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioComplexInputChannel(Vcl.IVclContainer container, string property_name, OpenWireStudioComplexInputChannel other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioComplexInputChannel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public OpenWireStudioComplexInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioComplexInputChannel other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public OpenWireStudioComplexInputChannel(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	~OpenWireStudioComplexInputChannel()
	{
		// Passes false because a finalizer runs without an explicit Dispose call.
		this.Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{

		// The pin is disposed through OpenWire and its field released before base.__INT_Disposed
		// runs, so the subclass pin is torn down before anything the base owns.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}

namespace LocalImports
{
class OpenWireStudioComplexInputChannel
{
	/// <summary>
	/// Native setter for InputPin, taking raw handles for the instance and the new value;
	/// SetLastError=true lets Marshal.GetLastWin32Error read the native error code afterwards.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioComplexInputChannel_o_SetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern void OpenWireStudio_o_TOpenWireStudioComplexInputChannel_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// Native getter, returning the current pin as a raw handle for the given instance handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSOpenWireStudioHostPkg260.bpl", EntryPoint = "OpenWireStudio_o_TOpenWireStudioComplexInputChannel_o_GetProperty_o_InputPin", ExactSpelling = false, SetLastError = true)]
	public static extern System.IntPtr OpenWireStudio_o_TOpenWireStudioComplexInputChannel_o_GetProperty_o_InputPin(System.IntPtr _Instance);
}
}

}// namespace
