/*
 * Wraps the native TVLASFBroadcast component as a .NET component. It adds a video sink pin and an
 * audio sink pin to the ASF broadcasting base class. Every public constructor ends in
 * _VCL_InitializeDefaults. That method loads the package, opens the native instance under its
 * class name, lets the base class initialize, and then rebuilds and registers both pins. The pins
 * are registered and unregistered with OpenWire before the base class's own pins, and are disposed
 * with the component. Open reaches the native package through LocalImports, passing the instance
 * handle.
 */
#pragma warning disable 1591
#pragma option nophdrwarn

namespace Ixvotix
{
namespace VideoLab
{

using Vcl;

[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.ASFBroadcast.bmp")]
[System.ComponentModel.Description("Broadcasts ASF and WMV Video over Internet using TCP/IP socket and/or publishing point(s).")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[System.ComponentModel.ToolboxItem(true)]
public /*partial*/ class ASFBroadcast : Ixvotix.AudioLab.ASFBaseBroadcast
{
	/* PIN PRIVATE FIELDS */
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
	private OpenWire.Proxy.SinkPin __m_VCL_AudioInputPin = null;
	/// <summary>
	/// Maps the native class name to this .NET type name once, before the first instance or static
	/// member is used.
	/// </summary>
	static ASFBroadcast()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLASFBroadcast", "Ixvotix.VideoLab.ASFBroadcast");
	}
	/// <summary>
	/// The body is empty; calling it only makes the runtime run the static constructor above.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/* PINS */
	/// <summary>The Video Input Pin of the component.</summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("The Video Input Pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		set
		{
			// The current pin is captured, the field is released, and a new pin named InputPin is
			// built from value and registered; the captured pin is disposed only after the
			// replacement is registered.
			OpenWire.Proxy.SinkPin LocalPin = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LocalPin.Dispose();
		}
	}
	/// <summary>The Audio Input Pin of the component.</summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("The Audio Input Pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin AudioInputPin
	{
		get { return __m_VCL_AudioInputPin; }
		set
		{
			OpenWire.Proxy.SinkPin LocalPin = AudioInputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AudioInputPin);
			__m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin(this, "AudioInputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AudioInputPin);
			LocalPin.Dispose();
		}
	}

	/* METHODS */
	public override bool Open()
	{
		// Returns the boolean the native Open reports for this instance's handle, without touching
		// managed state.
		return LocalImports.ASFBroadcast.VLASFBroadcast_o_TVLASFBroadcast_o_Method_o_Open(this.Get_Own_Handle());
	}

	/* VCL REGISTRATIONS */  

	public override void _VCL_RegisterPins()
	{
		// This component's pins are registered before the base class registers its own;
		// unregistering below keeps the same order.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AudioInputPin);
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_AudioInputPin);
		base._VCL_UnRegisterPins();
	}
	public override void MakeVCLInstance(bool FromAddRange)
	{
		// While m_InUpdate is nonzero nothing is rebuilt; otherwise defaults are re-initialized
		// and pending managed storage is dropped, except when the call comes from an AddRange.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	// Constructors
	public ASFBroadcast() : 
		base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	public ASFBroadcast(System.ComponentModel.IComponent root) : 
		base(null, root, false)
	{
		// Raising m_InUpdate during initialization makes OpenVcl's third argument false unless
		// m_FromDesignMode is set; FormInitSection becomes true whenever a root is given.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	public ASFBroadcast(System.ComponentModel.IContainer container) : 
		base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	public ASFBroadcast(bool FormInitSection) : 
		base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public ASFBroadcast(System.ComponentModel.IComponent root, bool FormInitSection) : 
		base(null, root, false)
	{
		// This overload raises m_InLayerUpdate, not m_InUpdate, and derives the form-init flag
		// from root rather than from its FormInitSection argument.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	/// <summary>
	/// Only forwards to the base and performs no initialization, leaving that to the caller.
	/// </summary>
	protected ASFBroadcast(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
		base(container, root, from_default)
	{
	}
// Methods
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		// Opened true means the native instance already exists, so only the base step and the pins
		// are redone; OpenVcl's third argument is true in design mode or when no update is
		// running.
		if (!Opened)
			OpenVcl("TVLASFBroadcast", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
		// The base always receives Opened true, so it skips its own open and keeps the instance
		// created under this class's native name.
		base._VCL_InitializeDefaults(FormInitSection, true);
		/* PINS INITIALIZATION */
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AudioInputPin);
		__m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin(this, "AudioInputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AudioInputPin);
	}
	~ASFBroadcast()
	{
		Dispose(false);
	}

	/// <summary>
	/// Pins are disposed through OpenWire, then released from the fields, and only then does the
	/// base class dispose its own state.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		// Dispose of the pins
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_AudioInputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AudioInputPin);
		base.__INT_Disposed(disposing);
	}

}
}
namespace VideoLab
{
namespace LocalImports
{
/// <summary>
/// Entry points exported by the native package, each taking the native instance handle;
/// ASFBroadcast.Open calls the Open entry, and the pin accessors pass raw handles.
/// </summary>
internal class ASFBroadcast
{
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLASFBroadcast_o_TVLASFBroadcast_o_GetProperty_o_InputPin(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLASFBroadcast_o_TVLASFBroadcast_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLASFBroadcast_o_TVLASFBroadcast_o_GetProperty_o_AudioInputPin(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLASFBroadcast_o_TVLASFBroadcast_o_SetProperty_o_AudioInputPin(System.IntPtr _Instance, System.IntPtr _Value);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern bool VLASFBroadcast_o_TVLASFBroadcast_o_Method_o_Open(System.IntPtr _Instance);
    public ASFBroadcast() : base() {}
}
}
}
}
#pragma warning restore 1591
