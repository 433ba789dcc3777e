/*
 * Adds only constructors and a name registration on top of the anchor-and-mask-size filter. Each
 * public constructor goes through the base's protected constructor, which does no setup. It then
 * calls the inherited _VCL_InitializeDefaults, which runs the defaults further up the chain and
 * then builds the mask size and the anchor.
 */
using Microsoft.Win32;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[Description("Abstract base class for Region Of Interest(ROI) filters with Transformation Matrix.")]
public class CommonROIMatrixFilterIntermidiate : CommonROIMatrixSizeAnchorFilter
{
/// <summary>
/// Registers the native type name for this class; calling ____ForceInit____ is enough to trigger
/// it.
/// </summary>
static CommonROIMatrixFilterIntermidiate()
{
Vcl.TGlobalMap.RegisterVclName("TVLCommonROIMatrixFilterIntermidiate", "Ixvotix.VideoLab.CommonROIMatrixFilterIntermidiate");
}

public static void ____ForceInit____()
{
}

public CommonROIMatrixFilterIntermidiate() : 
	base(null, null, true)
{
_VCL_InitializeDefaults(false, false);
}

public CommonROIMatrixFilterIntermidiate(IComponent root) : 
	base(null, root, false)
{
// The update counter is raised while the defaults are applied and is restored before the
// constructor returns.
++m_InUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InUpdate;
}

public CommonROIMatrixFilterIntermidiate(IContainer container) : 
	base(container, null, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(container != null, false);
--m_InUpdate;
}

public CommonROIMatrixFilterIntermidiate(bool FormInitSection) : 
	base(null, null, false)
{
_VCL_InitializeDefaults(FormInitSection, false);
}

public CommonROIMatrixFilterIntermidiate(IComponent root, bool FormInitSection) : 
	base(null, root, false)
{
++m_InLayerUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InLayerUpdate;
}

	protected CommonROIMatrixFilterIntermidiate(IContainer container, IComponent root, bool from_default) : 
		base(container, root, from_default)
	{
	}

};
}
