/*
 * Registers the native element base type name and supplies the constructor set that element
 * classes share. Each public constructor runs _VCL_InitializeDefaults with Opened false; those
 * taking a root or container raise m_InUpdate around the call, the root-plus-flag form raises
 * m_InLayerUpdate instead, and the parameterless one passes FormInitSection false.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Abstract base class for angular gauge component elements.")]
public class BasicAngularGaugeElement : BasicAngularGauge
{
	static BasicAngularGaugeElement() {
		Vcl.TGlobalMap.RegisterVclName("TILBasicAngularGaugeElement", "Ixvotix.InstrumentLab.BasicAngularGaugeElement");
	}

	public static void ____ForceInit____()
	{
	}

	protected override int GetIntColorType() {
		return 2;
	}

	public BasicAngularGaugeElement() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	public BasicAngularGaugeElement(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public BasicAngularGaugeElement(System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public BasicAngularGaugeElement(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public BasicAngularGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Runs no initialization; a derived class using it must run its own.
	/// </summary>
	protected BasicAngularGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
}
}
}
