/*
 * Wraps the native angular gauge layer type, which has no TabStop or Background of its own and
 * keeps the value, range and input pin it inherits. Its static constructor registers the native
 * name, and its constructors and MakeVCLInstance run _VCL_InitializeDefaults, which opens the
 * native layer instance before the base creates the pin.
 */
using System;
namespace Ixvotix
{
namespace InstrumentLab
{
[System.ComponentModel.Description("Layer drawing angular gauge.")]
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.AngularGaugeLayer.bmp")]
public class AngularGaugeLayer : ExternalAngularGauge
{
	static AngularGaugeLayer() {
		Vcl.TGlobalMap.RegisterVclName("TILAngularGaugeLayer", "Ixvotix.InstrumentLab.AngularGaugeLayer");
	}

	public static void ____ForceInit____()
	{
	}

	protected override int GetIntColorType() {
		return 2;
	}

	/// <summary>
	/// Re-initializes only while m_InUpdate is zero, and keeps buffered values when called from
	/// AddRange.
	/// </summary>
	public override void MakeVCLInstance(bool FromAddRange)
	{
		if (m_InUpdate == 0)
		{
			_VCL_InitializeDefaults(false, false);
			if (!FromAddRange) VCL_DestroyIntStorage();
		}
	}

	public AngularGaugeLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults(false, false);
	}

	public AngularGaugeLayer(System.ComponentModel.IComponent root) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public AngularGaugeLayer(bool FormInitSection) : base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public AngularGaugeLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate --;
	}

	protected AngularGaugeLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		// Unlike the gauge control, the layer passes true as OpenVcl's last argument.
		if(!Opened) OpenVcl("TILAngularGaugeLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true );
		base._VCL_InitializeDefaults(FormInitSection, true);
		if(Get_VCL_Handle() != System.IntPtr.Zero)
		{
			bool was = fInInit;
			fInInit = was;
		}
	}
}
}
}
