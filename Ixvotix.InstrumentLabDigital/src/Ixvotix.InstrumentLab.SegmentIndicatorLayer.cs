/*
 * Exposes the layer form of the native segment indicator as a .NET component; it adds nothing to
 * SegmentIndicator except the native class name it opens. For example, new SegmentIndicatorLayer()
 * reaches the protected base constructors, which do no setup, and then runs this class's
 * _VCL_InitializeDefaults. That opens "TILSegmentIndicatorLayer" and calls SegmentIndicator's
 * version with Opened true, which sets the 50 by 80 size and creates the pins, Value and Elements
 * without opening a second native object.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
	// Description: Layer drawing 7, 9, 14 or 16 segment indicator.
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.SegmentIndicatorLayer.bmp")]
	[System.ComponentModel.Description("Layer drawing 7, 9, 14 or 16 segment indicator.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	public class SegmentIndicatorLayer : Ixvotix.InstrumentLab.SegmentIndicator
	{
		static SegmentIndicatorLayer()
		{
			 Vcl.TGlobalMap.RegisterVclName("TILSegmentIndicatorLayer", "Ixvotix.InstrumentLab.SegmentIndicatorLayer");
		}
/// <summary>
/// Calling it makes the runtime run the static constructor, and so the name registration, first.
/// </summary>
public static void ____ForceInit____()
{
}
protected override int GetIntColorType()
{
	return 2;
}
public override void MakeVCLInstance(bool FromAddRange)
{
	if (m_InUpdate == 0)
	{
		_VCL_InitializeDefaults( false, false);
		if (!FromAddRange) VCL_DestroyIntStorage();
	}
}
public SegmentIndicatorLayer() : base(null, null, true)
{
	_VCL_InitializeDefaults( false, false);
}

public SegmentIndicatorLayer( System.ComponentModel.IComponent root) : base(null, root, false)
{
	 // Raising m_InUpdate to 1 makes OpenVcl's third argument equal m_FromDesignMode alone.
	 m_InUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InUpdate--;
}

public SegmentIndicatorLayer(bool FormInitSection) : base(null, null, false)
{
	_VCL_InitializeDefaults( FormInitSection, false);
}

public SegmentIndicatorLayer( System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	 m_InLayerUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InLayerUpdate--;
}

protected SegmentIndicatorLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
{
}
 private static System.IntPtr _LoadVCLLibrary_()
 {
	return Ixvotix.InstrumentLabDigital.Package.Get_Package();
 }
protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if (!Opened)
			{
				OpenVcl( "TILSegmentIndicatorLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
			}
			base._VCL_InitializeDefaults(FormInitSection, true);
			if (Get_VCL_Handle() != System.IntPtr.Zero)
			{
				bool fInInit = this.fInInit;
				this.fInInit = fInInit;
			}
		}

}
}
}
