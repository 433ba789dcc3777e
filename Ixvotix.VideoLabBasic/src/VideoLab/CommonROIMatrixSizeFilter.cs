/*
 * Adds a MaskSize sub-property to the ROI filter and ties it to the filter's lifetime.
 * Constructors chain through protected base constructors that do no setup, then call
 * _VCL_InitializeDefaults, which runs the base defaults and replaces the mask size. The setter
 * copies a given value into a new owned instance. Storage teardown and disposal visit the mask
 * size before the base.
 */
using System;

using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[Description("Abstract base class for Region Of Interest(ROI) filters with Transformation Matrix.")]
	[ToolboxItem(false)]
	public class CommonROIMatrixSizeFilter : CommonROIFilter
	{
		/// <summary>
		/// This field stays null until _VCL_InitializeDefaults or the setter assigns it;
		/// VCL_DestroyIntStorage relies on it being set.
		/// </summary>
		private MaskSize __m_VCL_MaskSize;

		static CommonROIMatrixSizeFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLCommonROIMatrixSizeFilter", "Ixvotix.VideoLab.CommonROIMatrixSizeFilter");
		}

		public static void ____ForceInit____()
		{
		}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[Description("The size of the mask to be used by the filter in pixels.")]public virtual MaskSize MaskSize
	{
		get { return __m_VCL_MaskSize; }
		// The argument is copied into a new MaskSize owned by this filter. The old one and then
		// the argument are disposed, so the caller must not reuse the object it assigned.
		set
		{
			IDisposable oldMaskSize = __m_VCL_MaskSize;
			this.Remove_VCL_Child(__m_VCL_MaskSize);
			__m_VCL_MaskSize = new MaskSize(this, "MaskSize", value);
			Vcl.VclProperty.DisposeElement(ref oldMaskSize);
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorage()
	{
	__m_VCL_MaskSize.VCL_DestroyIntStorage(); 
	base.VCL_DestroyIntStorage();
	}

	public CommonROIMatrixSizeFilter() : 
		base(null, null, true)
	{
	_VCL_InitializeDefaults(false, false);
	}

	public CommonROIMatrixSizeFilter(IComponent root) : 
		base(null, root, false)
	{
	// The update counter is raised while the defaults are applied and brought back before the
	// constructor returns.
	++m_InUpdate;
	_VCL_InitializeDefaults(root != null, false);
	--m_InUpdate;
	}

	public CommonROIMatrixSizeFilter(IContainer container) : 
		base(container, null, false)
	{
	++m_InUpdate;
	_VCL_InitializeDefaults(container != null, false);
	--m_InUpdate;
	}

	public CommonROIMatrixSizeFilter(bool FormInitSection) : 
		base(null, null, false)
	{
	_VCL_InitializeDefaults(FormInitSection, false);
	}

	public CommonROIMatrixSizeFilter(IComponent root, bool FormInitSection) : 
		base(null, root, false)
	{
	++m_InLayerUpdate;
	_VCL_InitializeDefaults(root != null, false);
	--m_InLayerUpdate;
	}

		protected CommonROIMatrixSizeFilter(IContainer container, IComponent root, bool from_default) : 
			base(container, root, from_default)
		{
		}

		/// <summary>
		/// The base defaults come first; then the old mask size is captured and passed to
		/// Remove_VCL_Child, and it is disposed only after its replacement exists.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable oldMaskSize = __m_VCL_MaskSize;
			this.Remove_VCL_Child(__m_VCL_MaskSize);
			__m_VCL_MaskSize = new MaskSize(this, "MaskSize");
			Vcl.VclProperty.DisposeElement(ref oldMaskSize);
		}

		~CommonROIMatrixSizeFilter(){ this.Dispose(false); }

		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement(ref __m_VCL_MaskSize);
			base.__INT_Disposed(disposing);
		}
	}
}
