/*
 * Holds a pair of 16-bit X and Y values in one of two places: a managed temporary store, or a
 * native object reached by handle. Getters prefer an assigned stored value, then the native value,
 * then a caller-given fallback. Setters write to the store whenever one exists.
 * VCL_PopulateStorage copies native values into a new store, and VCL_PopulateFromStorage pushes
 * assigned stored values to the native object and drops the store.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[Description("X, Y coordinates or offsets parameters class.")]public class Point : Vcl.VclProperty
{
/// <summary>
/// A non-null store means values are buffered in managed memory; Get_Has_Storage reports exactly
/// this.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

static Point()
{
Vcl.TGlobalMap.RegisterVclName("TVLPoint", "Ixvotix.VideoLab.Point");
}

public static void ____ForceInit____()
{
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(true)]
[DefaultValue(((int)(0)))]
[Description("X coordinate or offset.")][Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public virtual ushort X
{
	get { return __VCL_Getter_X(0); }
	set
	{
		// With no handle and no store, a store is created so the value is kept. Once a store
		// exists it takes every write, even if a handle is also present.
		if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.X.Set(value);
			return;
		}

		Ixvotix.VideoLab.LocalImports.Point.VLRectRegion_o_TVLPoint_o_SetProperty_o_X(Get_Own_Handle(), value);
	}
}

/// <summary>
/// Reads an assigned stored value first, then the native value if a handle exists, otherwise the
/// fallback. For example, a store holding only Y returns the native X, or the fallback when there
/// is no handle.
/// </summary>
protected ushort __VCL_Getter_X(ushort _default_value_)
{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.X.IsAssigned() )
		return __VCL_TMP_Storage__.X.Get();

	if( Get_Own_Handle() != IntPtr.Zero )
		return Ixvotix.VideoLab.LocalImports.Point.VLRectRegion_o_TVLPoint_o_GetProperty_o_X(Get_Own_Handle());

	return _default_value_;
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(true)]
[DefaultValue(((int)(0)))]
[Description("Y coordinate or offset.")][Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public virtual ushort Y
{
	get { return __VCL_Getter_Y(0); }
	set
	{
		if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.Y.Set(value);
			return;
		}

		Ixvotix.VideoLab.LocalImports.Point.VLRectRegion_o_TVLPoint_o_SetProperty_o_Y(Get_Own_Handle(), value);
	}
}

protected ushort __VCL_Getter_Y(ushort _default_value_)
{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Y.IsAssigned() )
		return __VCL_TMP_Storage__.Y.Get();

	if( Get_Own_Handle() != IntPtr.Zero )
		return Ixvotix.VideoLab.LocalImports.Point.VLRectRegion_o_TVLPoint_o_GetProperty_o_Y(Get_Own_Handle());

	return _default_value_;
}

public override void VCL_DestroyIntStorage()
{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorage();
}

private void _VCL_InitMembers(Vcl.IVclContainer container, Point other)
{
if( container != null && container.Get_Has_Storage() )
{
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
}

if( other != null )
{
// From another Point with a store, only the fields it actually assigned are copied. Otherwise both
// values are read through its getters when it has storage or a handle.
if( other.__VCL_TMP_Storage__ != null ) 
{
if( other.__VCL_TMP_Storage__.X.IsAssigned() )
X = other.__VCL_TMP_Storage__.X.Get();

if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
Y = other.__VCL_TMP_Storage__.Y.Get();
}
else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
{
X = other.X;
Y = other.Y;
}

}
}

public Point()
{
// The store is created before _VCL_InitMembers, so a standalone Point buffers its values; with
// nothing assigned, X and Y read 0.
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers(null, null);
}

public Point(Vcl.IVclContainer container) : 
	base(container)
{
_VCL_InitMembers(container, null);
}

public Point(Vcl.IVclContainer container, string property_name) : 
	base(container, property_name)
{
_VCL_InitMembers(container, null);
}

public Point(Vcl.IVclContainer container, string property_name, Point other) : 
	base(container, property_name, other)
{
_VCL_InitMembers(container, other);
}

public Point(Vcl.IVclContainer container, IntPtr handle) : 
	base(container, handle)
{
_VCL_InitMembers(container, null);
}

public Point(Vcl.IVclContainer container, IntPtr handle, Point other) : 
	base(container, handle, other)
{
_VCL_InitMembers(container, other);
}

public Point(IntPtr handle) : 
	base(handle)
{
_VCL_InitMembers(null, null);
}

public override bool Get_Has_Storage() 
{
	return __VCL_TMP_Storage__ != null; 
}

/// <summary>
/// Builds a store only if none exists, filling it from the native object when a handle is present;
/// a repeated call therefore keeps the stored values already there.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ TS = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			TS.X.Set(X);
			TS.Y.Set(Y);
		}

		__VCL_TMP_Storage__ = TS;
	}

	base.VCL_PopulateStorage(InvalidateHandle);

}

public override void VCL_PopulateFromStorage()
{
	IntPtr PropHandle = Get_Own_Handle();
	if(( PropHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
	{
		__T_VCL_TMP_STORAGE__ TS = __VCL_TMP_Storage__;
		// The store is cleared before the assignments so that the X and Y setters, seeing a handle
		// and no store, write to the native object instead of back into the store.
		__VCL_TMP_Storage__ = null;
		if( TS.X.IsAssigned() )
			X = TS.X.Get();

		if( TS.Y.IsAssigned() )
			Y = TS.Y.Get();
	}

	base.VCL_PopulateFromStorage();
}

	private class __T_VCL_TMP_STORAGE__ 
	{
		/// <summary>
		/// Each slot records whether a value was set, which is checked with IsAssigned before Get.
		/// </summary>
		public Vcl.VclTmpStorage< ushort > X;
		public Vcl.VclTmpStorage< ushort > Y;

		public __T_VCL_TMP_STORAGE__()
		{
		}
	}

}
}
