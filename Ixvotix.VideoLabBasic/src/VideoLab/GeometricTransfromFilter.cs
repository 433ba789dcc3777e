/*
 * Gives the ROI size filter two owned settings objects: one for how the output frame size is
 * worked out, and one for the output video format. Each public constructor goes through a
 * protected base constructor that does no setup. _VCL_InitializeDefaults then runs the base
 * defaults and builds Size and then VideoFormat. Teardown and disposal handle Size, then
 * VideoFormat, then the base, and the setters copy a passed object into a new owned one.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[Description("Abstract base class for geometric transformation filters.")]public class GeometricTransfromFilter : CommonROISizeFilter
{
/// <summary>
/// Both fields stay null until _VCL_InitializeDefaults or a setter assigns them, and
/// VCL_DestroyIntStorage expects both to be set.
/// </summary>
private FilterAutoSizebleOutput __m_VCL_Size;
private VideoFormatSettings __m_VCL_VideoFormat;

static GeometricTransfromFilter()
{
Vcl.TGlobalMap.RegisterVclName("TVLGeometricTransfromFilter", "Ixvotix.VideoLab.GeometricTransfromFilter");
}

public static void ____ForceInit____()
{
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(true)]
[Description("Specifies how the output frame size will be calculated.")][Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public virtual FilterAutoSizebleOutput Size
{
	get { return __m_VCL_Size; }
	// Builds a new FilterAutoSizebleOutput from value with this filter as its container. It then
	// disposes the old object and value itself, so the caller must not reuse what it assigned.
	set
	{
		IDisposable oldSize = __m_VCL_Size;
		this.Remove_VCL_Child(__m_VCL_Size);
		__m_VCL_Size = new FilterAutoSizebleOutput(this, "Size", value);
		Vcl.VclProperty.DisposeElement(ref oldSize);
		value.Dispose();
	}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(true)]
[Description("Specifies how the output video format will be calculated.")][Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public virtual VideoFormatSettings VideoFormat
{
	get { return __m_VCL_VideoFormat; }
	// Follows the same copy-then-dispose steps as Size, so the passed settings object is disposed
	// here too.
	set
	{
		IDisposable oldVideoFormat = __m_VCL_VideoFormat;
		this.Remove_VCL_Child(__m_VCL_VideoFormat);
		__m_VCL_VideoFormat = new VideoFormatSettings(this, "VideoFormat", value);
		Vcl.VclProperty.DisposeElement(ref oldVideoFormat);
		value.Dispose();
	}
}

public override void VCL_DestroyIntStorage()
{
__m_VCL_Size.VCL_DestroyIntStorage(); 
__m_VCL_VideoFormat.VCL_DestroyIntStorage(); 
base.VCL_DestroyIntStorage();
}

/// <summary>
/// For example, new GeometricTransfromFilter() passes from_default true to the base, then creates
/// Size and VideoFormat with FormInitSection false.
/// </summary>
public GeometricTransfromFilter() : 
	base(null, null, true)
{
_VCL_InitializeDefaults(false, false);
}

public GeometricTransfromFilter(IComponent root) : 
	base(null, root, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InUpdate;
}

public GeometricTransfromFilter(IContainer container) : 
	base(container, null, false)
{
++m_InUpdate;
_VCL_InitializeDefaults(container != null, false);
--m_InUpdate;
}

public GeometricTransfromFilter(bool FormInitSection) : 
	base(null, null, false)
{
_VCL_InitializeDefaults(FormInitSection, false);
}

public GeometricTransfromFilter(IComponent root, bool FormInitSection) : 
	base(null, root, false)
{
++m_InLayerUpdate;
_VCL_InitializeDefaults(root != null, false);
--m_InLayerUpdate;
}

	protected GeometricTransfromFilter(IContainer container, IComponent root, bool from_default) : 
		base(container, root, from_default)
	{
	}

	/// <summary>
	/// Each replacement keeps the same order: capture the old object, hand it to Remove_VCL_Child,
	/// create the new one, and only then dispose the old one. This way the field never points at a
	/// disposed object.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults(FormInitSection, true);
		IDisposable oldSize = __m_VCL_Size;
		this.Remove_VCL_Child(__m_VCL_Size);
		__m_VCL_Size = new FilterAutoSizebleOutput(this, "Size");
		Vcl.VclProperty.DisposeElement(ref oldSize);
		IDisposable oldVideoFormat = __m_VCL_VideoFormat;
		this.Remove_VCL_Child(__m_VCL_VideoFormat);
		__m_VCL_VideoFormat = new VideoFormatSettings(this, "VideoFormat");
		Vcl.VclProperty.DisposeElement(ref oldVideoFormat);
	}

	~GeometricTransfromFilter(){ this.Dispose(false); }

	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
		Vcl.VclProperty.DisposeElement(ref __m_VCL_VideoFormat);
		base.__INT_Disposed(disposing);
	}
}
}
