/*
 * Wraps the native background settings of a text layer: a pen, a brush and an extent, each held as
 * a managed wrapper object that this instance owns. The P/Invoke declarations in LocalImports get
 * and set those values on the native instance by handle. Every constructor passes through
 * _VCL_InitMembers, which builds all three wrappers and copies from another instance when one is
 * given. A setter replaces its wrapper with a new copy and disposes both the old wrapper and the
 * assigned value. VCL_DestroyIntStorage and __INT_Disposed pass teardown on to all three children
 * before the base class.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////////////////////////
namespace LocalImports
{
/// <summary>
/// Each entry point takes the native instance handle first; Pen, Brush and Extent are passed as
/// pointers in both directions.
/// </summary>
internal class DrawTextLayerBackground
{
	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Pen", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Pen( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Pen", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Brush", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Brush( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Brush", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Brush( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Extent", SetLastError=true )]
	public static extern IntPtr VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_GetProperty_o_Extent( IntPtr _Instance );

	[DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Extent", SetLastError=true )]
	public static extern void VLBasicDrawLayers_o_TVLDrawTextLayerBackground_o_SetProperty_o_Extent( IntPtr _Instance, IntPtr _Value );

}
////////////////////////////////////////////////////////////////////////////////
}
}
////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix
{
namespace VideoLab
{
////////////////////////////////////////////////////////////////////////////////
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Text background parameters class.")]
public class DrawTextLayerBackground : Vcl.DisabledPersistent
{
/// <summary>
/// Owned wrappers, built in _VCL_InitMembers, replaced by the setters and disposed in
/// __INT_Disposed.
/// </summary>
private Ixvotix.SignalLab.GPOptionalMultiPen __m_VCL_Pen;
private Ixvotix.BasicLab.GPBrush __m_VCL_Brush;
private ExtentProperty __m_VCL_Extent;

/// <summary>
/// Registers the native class name against this managed type.
/// </summary>
static DrawTextLayerBackground()
{
	Vcl.TGlobalMap.RegisterVclName("TVLDrawTextLayerBackground", "Ixvotix.VideoLab.DrawTextLayerBackground");
}

/// <summary>
/// Empty; calling it triggers the static constructor if it has not yet run.
/// </summary>
public static new void ____ForceInit____()
{
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the pen of the background.")]
public virtual Ixvotix.SignalLab.GPOptionalMultiPen Pen
{
	get
	{
		return __m_VCL_Pen;
	}
	set
	{
		// The caller's Pen is copied into a new wrapper owned by this instance. The old wrapper is
		// detached and disposed, then value itself is disposed, so value must be non-null and
		// should not be used afterwards.
		IDisposable OldElement = __m_VCL_Pen;
		Remove_VCL_Child( __m_VCL_Pen );
		__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen", value);
		Vcl.VclProperty.DisposeElement( ref OldElement );
		((Vcl.VclProperty)value).Dispose();
	}
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the brush of the background.")]
public virtual Ixvotix.BasicLab.GPBrush Brush
{
	get
	{
		return __m_VCL_Brush;
	}
	set
	{
		// Same copy, detach and dispose order as Pen.
		IDisposable OldElement = __m_VCL_Brush;
		Remove_VCL_Child( __m_VCL_Brush );
		__m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush", value);
		Vcl.VclProperty.DisposeElement( ref OldElement );
		((Vcl.VclProperty)value).Dispose();
	}
}

[System.ComponentModel.Browsable(true)]
[System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the extent(distance) from the text of the background.")]
public virtual Ixvotix.VideoLab.ExtentProperty Extent
{
	get
	{
		return __m_VCL_Extent;
	}
	set
	{
		// Same as Pen: the new ExtentProperty is built from value before value is disposed.
		IDisposable OldElement = __m_VCL_Extent;
		Remove_VCL_Child( __m_VCL_Extent );
		__m_VCL_Extent = new ExtentProperty( this, "Extent", value);
		Vcl.VclProperty.DisposeElement( ref OldElement );
		((Vcl.VclProperty)value).Dispose();
	}
}

/// <summary>
/// Clears only temporary state and leaves the three wrappers attached; each child clears its own
/// state before the base does.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	((Vcl.VclProperty)__m_VCL_Pen).VCL_DestroyIntStorage();
	((Vcl.VclProperty)__m_VCL_Brush).VCL_DestroyIntStorage();
	__m_VCL_Extent.VCL_DestroyIntStorage();

	base.VCL_DestroyIntStorage();
}

/// <summary>
/// With other, each wrapper is built from the matching wrapper of other; without it, each is built
/// from just this owner and its property name.
/// </summary>
private void _VCL_InitMembers(Vcl.IVclContainer container, DrawTextLayerBackground other)
{
	if( other != null )
	{
	__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen", other.Pen);
	__m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush", other.Brush);
	__m_VCL_Extent = new ExtentProperty( this, "Extent", other.Extent);
	}
	else
	{
	__m_VCL_Pen = new Ixvotix.SignalLab.GPOptionalMultiPen( this, "Pen");
	__m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush");
	__m_VCL_Extent = new ExtentProperty( this, "Extent");
	}
}


/// <summary>
/// The constructors differ only in what reaches the base: container, property name, native handle
/// or source instance. Each then calls _VCL_InitMembers, passing other only when one is given.
/// </summary>
public DrawTextLayerBackground() : base()
{
	_VCL_InitMembers(null, null);
}

public DrawTextLayerBackground( Vcl.IVclContainer container ) : base(container)
{
	_VCL_InitMembers(container, null);
}

public DrawTextLayerBackground( Vcl.IVclContainer container, System.String property_name ) : base(container, property_name)
{
	_VCL_InitMembers(container, null);
}

/// <summary>
/// The same source instance goes to the base and to _VCL_InitMembers, so both the base state and
/// the three wrappers are copied from it.
/// </summary>
public DrawTextLayerBackground( Vcl.IVclContainer container, System.String property_name, DrawTextLayerBackground other ) : base(container, property_name, other)
{
	_VCL_InitMembers(container, other);
}

public DrawTextLayerBackground( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
{
	_VCL_InitMembers(container, null);
}

public DrawTextLayerBackground( Vcl.IVclContainer container, IntPtr handle, DrawTextLayerBackground other ) : base(container, handle, other)
{
	_VCL_InitMembers(container, other);
}

public DrawTextLayerBackground( IntPtr handle ) : base(handle)
{
	_VCL_InitMembers(null, null);
}

/// <summary>
/// The finalizer path passes false to Dispose.
/// </summary>
~DrawTextLayerBackground()
{
	Dispose( false );
}

/// <summary>
/// Disposes the Pen, Brush and Extent wrappers before the base disposal runs.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement( ref __m_VCL_Pen );
	Vcl.VclProperty.DisposeElement( ref __m_VCL_Brush );
	Vcl.VclProperty.DisposeElement( ref __m_VCL_Extent );

	base.__INT_Disposed( disposing );
}
}
////////////////////////////////////////////////////////////////////////////////
}
}
