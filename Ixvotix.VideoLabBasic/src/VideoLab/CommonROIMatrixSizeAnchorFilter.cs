/*
 * Extends the mask-size filter with an Anchor sub-property that the filter owns.
 * _VCL_InitializeDefaults runs the base defaults first and then creates a fresh anchor. The setter
 * copies a given point into a new owned instance. Storage teardown and disposal visit the anchor
 * before the base.
 */
using System;

using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for Region Of Interest(ROI) filters with Transformation Matrix.")]
	public class CommonROIMatrixSizeAnchorFilter : CommonROIMatrixSizeFilter
	{
		/// <summary>
		/// This field stays null until _VCL_InitializeDefaults or the setter assigns it, because
		/// the protected constructor leaves it unset; VCL_DestroyIntStorage relies on it being set.
		/// </summary>
		private AnchorPoint __m_VCL_Anchor;

		static CommonROIMatrixSizeAnchorFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLCommonROIMatrixSizeAnchorFilter", "Ixvotix.VideoLab.CommonROIMatrixSizeAnchorFilter");
		}

		public static void ____ForceInit____()
		{
		}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[Description("The Anchor cell for the mask alignment with respect to the position of the input pixel.")]public virtual AnchorPoint Anchor
	{
		get { return __m_VCL_Anchor; }
		// The argument's X and Y are copied into a new AnchorPoint tied to this filter. Then the
		// previous anchor and the argument itself are disposed, so the caller must not use the
		// passed point afterwards.
		set
		{
			IDisposable oldAnchor = __m_VCL_Anchor;
			this.Remove_VCL_Child(__m_VCL_Anchor);
			__m_VCL_Anchor = new AnchorPoint(this, "Anchor", value);
			Vcl.VclProperty.DisposeElement(ref oldAnchor);
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorage()
	{
	__m_VCL_Anchor.VCL_DestroyIntStorage(); 
	base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Passes from_default true up through protected constructors, none of which build
	/// sub-properties. It then applies the defaults here: the base defaults first, then a new
	/// anchor.
	/// </summary>
	public CommonROIMatrixSizeAnchorFilter() : 
		base(null, null, true)
	{
	_VCL_InitializeDefaults(false, false);
	}

	public CommonROIMatrixSizeAnchorFilter(IComponent root) : 
		base(null, root, false)
	{
	++m_InUpdate;
	_VCL_InitializeDefaults(root != null, false);
	--m_InUpdate;
	}

	public CommonROIMatrixSizeAnchorFilter(IContainer container) : 
		base(container, null, false)
	{
	++m_InUpdate;
	_VCL_InitializeDefaults(container != null, false);
	--m_InUpdate;
	}

	public CommonROIMatrixSizeAnchorFilter(bool FormInitSection) : 
		base(null, null, false)
	{
	_VCL_InitializeDefaults(FormInitSection, false);
	}

	public CommonROIMatrixSizeAnchorFilter(IComponent root, bool FormInitSection) : 
		base(null, root, false)
	{
	++m_InLayerUpdate;
	_VCL_InitializeDefaults(root != null, false);
	--m_InLayerUpdate;
	}

		protected CommonROIMatrixSizeAnchorFilter(IContainer container, IComponent root, bool from_default) : 
			base(container, root, from_default)
		{
		}

		/// <summary>
		/// This method hides the base method rather than overriding it. The base call, made with
		/// Opened true, builds the mask size before the anchor is replaced.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			IDisposable oldAnchor = __m_VCL_Anchor;
			this.Remove_VCL_Child(__m_VCL_Anchor);
			__m_VCL_Anchor = new AnchorPoint(this, "Anchor");
			Vcl.VclProperty.DisposeElement(ref oldAnchor);
		}

		~CommonROIMatrixSizeAnchorFilter(){ this.Dispose(false); }

		protected override void __INT_Disposed(bool disposing)
		{
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Anchor);
			base.__INT_Disposed(disposing);
		}

	}
}
