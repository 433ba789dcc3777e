/*
 * Wraps the native TILAnalogClock class. Each public constructor goes through
 * _VCL_InitializeDefaults, which loads the package, opens the native class by name through
 * OpenVcl, and then lets the base class apply its defaults without opening a second instance.
 * MakeVCLInstance reruns that path outside an update, and the static constructor registers the
 * name mapping.
 */
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Analog clock control on the native TILAnalogClock; scale, hands and the rest come from
/// BasicAnalogClock. ExternalAnalogClockElement builds on it.
/// </summary>
[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Analog clock.")]
[System.ComponentModel.ToolboxItem(true)]
public class AnalogClock : BasicAnalogClock
{
	static AnalogClock() {
		Vcl.TGlobalMap.RegisterVclName("TILAnalogClock", "Ixvotix.InstrumentLab.AnalogClock");
	}

	public static new void ____ForceInit____()
	{
	}

	protected override int GetIntColorType() {
		return 2;
	}

	/// <summary>
	/// Nothing happens while m_InUpdate is nonzero. Internal storage is dropped unless the call
	/// comes from an add-range operation.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if (m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if (!FromAddRange) VCL_DestroyIntStorage();
		}
	}

	public AnalogClock() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	public AnalogClock(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl receive false as its third argument unless
		// m_FromDesignMode is set.
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public AnalogClock(System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public AnalogClock(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public AnalogClock(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// This form opens no native instance and leaves that to a derived class.
	/// </summary>
	protected AnalogClock(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		// Passing true to the base afterwards stops it from opening its own native class.
		if(!Opened) OpenVcl("TILAnalogClock", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );
		base._VCL_InitializeDefaults(FormInitSection, true);
	}
}
}
