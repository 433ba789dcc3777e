/*
 * Exposes a native matrix layer class as a .NET component; it adds nothing to
 * ExternalSegmentIndicatorElement except the native class name it opens. Its
 * _VCL_InitializeDefaults opens "TILExternalSegmentIndicatorMatrixLayer" and then calls the base
 * with Opened set to true. The base therefore builds the SegmentIndicator members and the Position
 * and Size wrappers without opening a second native object.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
	// Description: Matrix layer drawing 7, 9, 14 or 16 segment indicator.
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.ExternalSegmentIndicatorMatrixLayer.bmp")]
	[System.ComponentModel.Description("Matrix layer drawing 7, 9, 14 or 16 segment indicator.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	public class ExternalSegmentIndicatorMatrixLayer : Ixvotix.InstrumentLab.ExternalSegmentIndicatorElement
	{
		static ExternalSegmentIndicatorMatrixLayer()
		{
			 // Maps this class's native name to this type, alongside the mapping the base element
			 // registers for its own name.
			 Vcl.TGlobalMap.RegisterVclName("TILExternalSegmentIndicatorMatrixLayer", "Ixvotix.InstrumentLab.ExternalSegmentIndicatorMatrixLayer");
		}
/// <summary>
/// Calling it makes the runtime run the static constructor, and so this registration, first.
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
/// <summary>
/// Example: new ExternalSegmentIndicatorMatrixLayer() opens the matrix layer native class.
/// SegmentIndicator then sets the 50 by 80 size and creates the pins, Value and Elements, and after
/// that the element replaces Position and Size.
/// </summary>
public ExternalSegmentIndicatorMatrixLayer() : base(null, null, true)
{
	_VCL_InitializeDefaults( false, false);
}

public ExternalSegmentIndicatorMatrixLayer( System.ComponentModel.IComponent root) : base(null, root, false)
{
	 // With m_InUpdate at 1, OpenVcl's third argument becomes m_FromDesignMode alone.
	 m_InUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InUpdate--;
}

public ExternalSegmentIndicatorMatrixLayer(bool FormInitSection) : base(null, null, false)
{
	_VCL_InitializeDefaults( FormInitSection, false);
}

public ExternalSegmentIndicatorMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	 m_InLayerUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InLayerUpdate--;
}

protected ExternalSegmentIndicatorMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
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
				// Opened is false only from this class's own constructors and MakeVCLInstance, so
				// this is the single OpenVcl call for the object.
				OpenVcl( "TILExternalSegmentIndicatorMatrixLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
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
