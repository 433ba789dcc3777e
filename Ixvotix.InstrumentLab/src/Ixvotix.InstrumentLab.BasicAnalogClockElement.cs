/*
 * Wraps the native TILBasicAnalogClockElement class. Public constructors call
 * _VCL_InitializeDefaults, which loads the package, opens the native class by name unless it is
 * already open, and then calls the base with Opened set to true so only defaults are applied.
 * MakeVCLInstance repeats this outside an update, and the static constructor maps the native name
 * to this type.
 */
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Shared base of the analog clock elements on the native TILBasicAnalogClockElement; it adds
/// no properties of its own.
/// </summary>
[System.ComponentModel.Description("Abstract base class for analog clock component elements.")]
[System.ComponentModel.ToolboxItem(false)]
public class BasicAnalogClockElement : BasicAnalogClock
{
	static BasicAnalogClockElement() {
		Vcl.TGlobalMap.RegisterVclName("TILBasicAnalogClockElement", "Ixvotix.InstrumentLab.BasicAnalogClockElement");
	}

	public static new void ____ForceInit____()
	{
	}

	protected override int GetIntColorType() {
		return 2;
	}

	/// <summary>
	/// This is skipped while an update is under way. Storage survives only for add-range calls.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if (m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if (!FromAddRange) VCL_DestroyIntStorage();
		}
	}

	public BasicAnalogClockElement() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	public BasicAnalogClockElement(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		// The increment turns OpenVcl's third argument false unless m_FromDesignMode is set, and
		// it is undone right after.
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public BasicAnalogClockElement(System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public BasicAnalogClockElement(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public BasicAnalogClockElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		// Only m_InLayerUpdate is raised here, so OpenVcl still gets true for its third argument
		// when m_InUpdate is zero.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// This form does not open a native instance, so the deriving class must.
	/// </summary>
	protected BasicAnalogClockElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if(!Opened) OpenVcl("TILBasicAnalogClockElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults(FormInitSection, true);
	}
}
}
