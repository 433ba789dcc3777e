/*
 * Wraps the native TVLApplyAlpha component as a .NET component derived from CommonCombine. It adds
 * two OpenWire sink pins, one for the image and one for the alpha channel. Constructors funnel
 * into _VCL_InitializeDefaults, which opens the native instance, runs the base initialization
 * without reopening it, and then recreates and registers both pins. Registration, unregistration
 * and disposal handle these two pins first and then defer to the base class.
 */
#pragma warning disable 1591
#pragma option nophdrwarn

namespace Ixvotix
{
namespace VideoLab
{

using Vcl;

[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.ApplyAlpha.bmp")]
[System.ComponentModel.Description("Applies an Alpha channel over the image.")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[System.ComponentModel.ToolboxItem(true)]
public /*partial*/ class ApplyAlpha : Ixvotix.VideoLab.CommonCombine
{
	/* PIN PRIVATE FIELDS */
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;
	private OpenWire.Proxy.SinkPin __m_VCL_AlphaInputPin = null;
	/// <summary>
	/// Links the native class name to this .NET type name before any instance exists;
	/// ____ForceInit____ exists only to trigger this.
	/// </summary>
	static ApplyAlpha()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLApplyAlpha", "Ixvotix.VideoLab.ApplyAlpha");
	}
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
			// Order matters: the old pin is captured before the field is released, and is disposed
			// only after the new AlphaInputPin-style replacement built from value is registered.
			OpenWire.Proxy.SinkPin LocalPin = InputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			LocalPin.Dispose();
		}
	}
	/// <summary>The Alpha Channel Video Input Pin of the component.</summary>
	[System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("The Alpha Channel Video Input Pin of the component.")]
	public virtual OpenWire.Proxy.SinkPin AlphaInputPin
	{
		get { return __m_VCL_AlphaInputPin; }
		set
		{
			// Same replacement sequence as InputPin, applied to the alpha channel pin under the
			// name AlphaInputPin.
			OpenWire.Proxy.SinkPin LocalPin = AlphaInputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AlphaInputPin);
			__m_VCL_AlphaInputPin = new OpenWire.Proxy.SinkPin(this, "AlphaInputPin", value);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AlphaInputPin);
			LocalPin.Dispose();
		}
	}

	/* VCL REGISTRATIONS */  

	public override void _VCL_RegisterPins()
	{
		// Both local pins go to OpenWire before the base class registers the pins it owns.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AlphaInputPin);
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_AlphaInputPin);
		base._VCL_UnRegisterPins();
	}
	public override void MakeVCLInstance(bool FromAddRange)
	{
		// Re-initialization is skipped while a constructor holds m_InUpdate raised; outside that,
		// temporary storage is destroyed unless called from AddRange.
		if(m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}
	}
	// Constructors
	public ApplyAlpha() : 
		base(null, null, true)
	{
		// from_default is true only for this parameterless constructor, and initialization runs
		// with FormInitSection false.
		_VCL_InitializeDefaults(false, false);
	}
	public ApplyAlpha(System.ComponentModel.IComponent root) : 
		base(null, root, false)
	{
		// m_InUpdate is raised so OpenVcl gets false for its third argument unless in design mode.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	public ApplyAlpha(System.ComponentModel.IContainer container) : 
		base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	public ApplyAlpha(bool FormInitSection) : 
		base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public ApplyAlpha(System.ComponentModel.IComponent root, bool FormInitSection) : 
		base(null, root, false)
	{
		// m_InLayerUpdate is raised here instead, so OpenVcl's third argument is true whenever
		// m_InUpdate is zero.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	/// <summary>
	/// Performs no native initialization; callers that use it must initialize the instance
	/// themselves.
	/// </summary>
	protected ApplyAlpha(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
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
		// When Opened is true, the native instance is kept and only the pins are rebuilt.
		if (!Opened)
			OpenVcl("TVLApplyAlpha", FormInitSection, m_FromDesignMode || m_InUpdate == 0);
		// Passing true stops CommonCombine from opening a second native instance under its own
		// name.
		base._VCL_InitializeDefaults(FormInitSection, true);
		/* PINS INITIALIZATION */
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AlphaInputPin);
		__m_VCL_AlphaInputPin = new OpenWire.Proxy.SinkPin(this, "AlphaInputPin");
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AlphaInputPin);
	}
	~ApplyAlpha()
	{
		Dispose(false);
	}

	/// <summary>
	/// OpenWire disposes the pins before the fields are released, then CommonCombine disposes its
	/// own state.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		// Dispose of the pins
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_AlphaInputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_AlphaInputPin);
		base.__INT_Disposed(disposing);
	}

}
}
namespace VideoLab
{
namespace LocalImports
{
/// <summary>
/// Native exports for the input and alpha pins, each taking the instance handle.
/// </summary>
internal class ApplyAlpha
{
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLApplyAlpha_o_TVLApplyAlpha_o_GetProperty_o_InputPin(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLApplyAlpha_o_TVLApplyAlpha_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern System.IntPtr VLApplyAlpha_o_TVLApplyAlpha_o_GetProperty_o_AlphaInputPin(System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
	public static extern void VLApplyAlpha_o_TVLApplyAlpha_o_SetProperty_o_AlphaInputPin(System.IntPtr _Instance, System.IntPtr _Value);
    public ApplyAlpha() : base() {}
}
}
}
}
#pragma warning restore 1591
