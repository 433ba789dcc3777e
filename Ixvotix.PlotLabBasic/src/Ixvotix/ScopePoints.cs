//
// Look and feel of the scope channel points class.
//
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;
namespace Ixvotix
{
namespace PlotLab
{ 
//---------------------------------------------------------------------------
[ToolboxItem(false)]
[Description("Look and feel of the scope channel points class.")]
public class ScopePoints : VclProperty
{
	/// <summary>
	/// Cache for the four plain properties while no native object is attached. Brush and Pen are
	/// not kept here, because they are child objects with their own storage.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Boolean> Visible;
		public VclTmpStorage<ScopePointsShape> Shape;
		public VclTmpStorage<UInt32> Size;
		public VclTmpStorage<Boolean> UseChannelColor;
	}

	/// <summary>
	/// Null routes property reads and writes to the native object; non-null routes them to this
	/// cache.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Child objects created in _VCL_InitMembers and replaced whole by the Brush and Pen setters.
	/// </summary>
	private VclBrush __m_VCL_Brush = null;
	private VclPen __m_VCL_Pen = null;

	/// <summary>
	/// Maps the native class name to this type once, before first use.
	/// </summary>
	static ScopePoints()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLScopePoints", "Ixvotix.PlotLab.ScopePoints");
	}

	/// <summary>
	/// Empty; calling it only forces the static constructor's registration to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override Boolean Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Copies Visible, Shape, Size and UseChannelColor from the native object into a new cache. The
	/// getters run while the cache field is still null, so they read native values. Without a
	/// handle an empty cache is stored, and an existing cache is kept as it is.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
			IntPtr Handle = Get_Own_Handle();
			if(Handle != IntPtr.Zero)
			{
				tmp.Visible.Set(Visible);
				tmp.Shape.Set(Shape);
				tmp.Size.Set(Size);
				tmp.UseChannelColor.Set(UseChannelColor);
			}
			__VCL_TMP_Storage__ = tmp;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	/// <summary>
	/// Writes each assigned cached value to the native object. The cache is cleared first so that
	/// each setter takes the native path rather than writing back into the cache.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if((Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if(tmp.Visible.IsAssigned())
				Visible = tmp.Visible.Get();
			if(tmp.Shape.IsAssigned())
				Shape = tmp.Shape.Get();
			if(tmp.Size.IsAssigned())
				Size = tmp.Size.Get();
			if(tmp.UseChannelColor.IsAssigned())
				UseChannelColor = tmp.UseChannelColor.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[Browsable(true)]
	[Description("Specifies the Brush to be used for the scope points.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual VclBrush Brush
	{
#pragma warning disable 108
		get
		{
			return __m_VCL_Brush;
		}

		// Replaces the brush. The old child is detached and a new VclBrush is built from value;
		// then the old brush is disposed and value itself is disposed too, so the caller must not
		// use the object it assigned afterwards.
		set
		{
			IDisposable old_value = __m_VCL_Brush;
			Remove_VCL_Child(__m_VCL_Brush);
			__m_VCL_Brush = new VclBrush(this, "Brush", value);
			DisposeElement(ref old_value);
			value.Dispose();
		}
#pragma warning restore 108
	}

	[Browsable(true)]
	[Description("Specifies the Pen to be used for the scope points.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual VclPen Pen
	{
#pragma warning disable 108
		get
		{
			return __m_VCL_Pen;
		}

		// Same replacement steps as Brush: the old pen is detached and disposed, and the assigned
		// pen is copied and then disposed.
		set
		{
			IDisposable old_value = __m_VCL_Pen;
			Remove_VCL_Child(__m_VCL_Pen);
			__m_VCL_Pen = new VclPen(this, "Pen", value);
			DisposeElement(ref old_value);
			value.Dispose();
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Reads an assigned cached value first, then the native value if a handle exists, and
	/// otherwise returns the default passed in by the property getter.
	/// </summary>
	protected Boolean __VCL_Getter_Visible(Boolean _default_value_)
	{
		IntPtr Handle = Get_Own_Handle();
		return (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Visible.IsAssigned() ? __VCL_TMP_Storage__.Visible.Get() : ((Handle != IntPtr.Zero) ? LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Visible(Handle) : _default_value_);
	}

	[Browsable(true)]
	[Description("Specifies the visibility of the points.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual Boolean Visible
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_Visible(false);
		}

		// With no handle and no cache, a cache is created so the value survives until a native
		// object exists. With a cache the value is stored there; otherwise it goes straight to the
		// native object.
		set
		{
			IntPtr Handle = Get_Own_Handle();
			if((Handle == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Visible.Set(value);
			else
				LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Visible(Handle, value);
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Same three-way lookup as __VCL_Getter_Visible; the Shape getter supplies Circle as its
	/// fallback.
	/// </summary>
	protected ScopePointsShape __VCL_Getter_Shape(ScopePointsShape _default_value_)
	{
		IntPtr Handle = Get_Own_Handle();
		return (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Shape.IsAssigned() ? __VCL_TMP_Storage__.Shape.Get() : ((Handle != IntPtr.Zero) ? LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Shape(Handle) : _default_value_);
	}

	[Browsable(true)]
	[Description("Specifies the shape of the points - Circle, Cross, Plus, Rectangle, Star etc.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue(ScopePointsShape.Circle)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual ScopePointsShape Shape
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_Shape(ScopePointsShape.Circle);
		}

		set
		{
			IntPtr Handle = Get_Own_Handle();
			if((Handle == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Shape.Set(value);
			else
				LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Shape(Handle, value);
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Same lookup again; the Size getter supplies 3, which matches its DefaultValue attribute.
	/// </summary>
	protected uint __VCL_Getter_Size(uint _default_value_)
	{
		IntPtr Handle = Get_Own_Handle();
		return (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Size.IsAssigned() ? __VCL_TMP_Storage__.Size.Get() : ((Handle != IntPtr.Zero) ? LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_Size(Handle) : _default_value_);
	}

	[DefaultValue(3)]
	[Browsable(true)]
	[Description("Specifies the size of the points in pixels.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual UInt32 Size
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_Size(3);
		}

		set
		{
			IntPtr Handle = Get_Own_Handle();
			if((Handle == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Size.Set(value);
			else
				LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_Size(Handle, value);
		}
#pragma warning restore 108
	}

	protected Boolean __VCL_Getter_UseChannelColor(Boolean _default_value_)
	{
		IntPtr Handle = Get_Own_Handle();
		return (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.UseChannelColor.IsAssigned() ? __VCL_TMP_Storage__.UseChannelColor.Get() : ((Handle != IntPtr.Zero) ? LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_GetProperty_o_UseChannelColor(Handle) : _default_value_);
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(true)]
	[Browsable(true)]
	[Description("Specifies how the points color will be selected.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Boolean UseChannelColor
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_UseChannelColor(true);
		}

		set
		{
			IntPtr Handle = Get_Own_Handle();
			if((Handle == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.UseChannelColor.Set(value);
			else
				LocalImports.ScopePoints.SLDataDisplay_o_TSLScopePoints_o_SetProperty_o_UseChannelColor(Handle, value);
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Hidden from the property grid; assignment goes through __VCL_SetBinaryDataProperty instead
	/// of the base setter.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(null)]
	public override VclBinaryData InternalData
	{
#pragma warning disable 108
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty(value);
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Packs this class's enum values ahead of the base class's values: Shape comes first, followed
	/// by the base array. For example, Shape cast to 2 and base values [5, 1] give [2, 5, 1]. With
	/// no base values, the method returns null when Shape casts to 0, and otherwise a one-element
	/// array.
	/// </summary>
	public override Int32[] GetEnumsData()
	{
		Int32[] base_enums = base.GetEnumsData();
		Int32 count = 1;
		if(base_enums != null)
			count += base_enums.Length;

		Int32[] ret = new Int32[count];
		Boolean all_empty = true;

		ret[0] = (int)Shape;
		if((int)Shape != 0)
			all_empty = false;

		if(base_enums == null)
		{
			if(all_empty)
				return null;

			return ret;
		}

		for(int i = 0; i < base_enums.Length; ++i)
			ret[i + 1] = base_enums[i];

		return ret;
	}

	/// <summary>
	/// Reverse of GetEnumsData: reads Shape at start_index and passes start_index + 1 on to the
	/// base. For example, [2, 5, 1] read from 0 sets Shape to 2 and the base reads from 1. If
	/// start_index is past the end, nothing is set, base values included.
	/// </summary>
	public override void SetEnumsData(Int32[] enums, int start_index)
	{
		if(start_index >= enums.Length)
			return;

		Shape = (ScopePointsShape)enums[start_index];
		base.SetEnumsData(enums, start_index + 1);
	}

	/// <summary>
	/// Drops cached values without writing them back and has the brush and pen children do the
	/// same.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Brush.VCL_DestroyIntStorage();
		__m_VCL_Pen.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Shared by all constructors. When copying, new brush and pen children are built from other's,
	/// and then either other's assigned cached values or, if other has storage or a handle, its
	/// live values are copied. The setters decide whether each value lands in the cache or in the
	/// native object. Without other, default brush and pen children are created.
	/// </summary>
	void _VCL_InitMembers(IVclContainer container, ScopePoints other)
	{
		if((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if(other != null)
		{
			__m_VCL_Brush = new VclBrush(this, "Brush", other.Brush);
			__m_VCL_Pen = new VclPen(this, "Pen", other.Pen);
			if(other.__VCL_TMP_Storage__ != null)
			{
				if(other.__VCL_TMP_Storage__.Visible.IsAssigned())
					Visible = other.__VCL_TMP_Storage__.Visible.Get();
				if(other.__VCL_TMP_Storage__.Shape.IsAssigned())
					Shape = other.__VCL_TMP_Storage__.Shape.Get();
				if(other.__VCL_TMP_Storage__.Size.IsAssigned())
					Size = other.__VCL_TMP_Storage__.Size.Get();
				if(other.__VCL_TMP_Storage__.UseChannelColor.IsAssigned())
					UseChannelColor = other.__VCL_TMP_Storage__.UseChannelColor.Get();
			}
			else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero))
			{
				Visible = other.Visible;
				Shape = other.Shape;
				Size = other.Size;
				UseChannelColor = other.UseChannelColor;
			}
		}
		else
		{
			__m_VCL_Brush = new VclBrush(this, "Brush");
			__m_VCL_Pen = new VclPen(this, "Pen");
		}
	}

	/// <summary>
	/// Starts with a cache, because no native object is attached yet.
	/// </summary>
	public ScopePoints()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public ScopePoints(IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public ScopePoints(IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public ScopePoints(IVclContainer container, string property_name, ScopePoints other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public ScopePoints(IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public ScopePoints(IVclContainer container, IntPtr handle, ScopePoints other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	public ScopePoints(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	/// <summary>
	/// Finalizer for objects that were never disposed explicitly; it runs Dispose(false).
	/// </summary>
	~ScopePoints()
	{
		Dispose(false);
	}

	// IDisposable
	protected override void __INT_Disposed(Boolean disposing)
	{
		// The brush and pen children are disposed before the base class does its own disposal.
		DisposeElement(ref __m_VCL_Brush);
		DisposeElement(ref __m_VCL_Pen);
		base.__INT_Disposed(disposing);
	}
}
//---------------------------------------------------------------------------
}
}
