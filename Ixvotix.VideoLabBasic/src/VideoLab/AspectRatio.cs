/*
 * Exposes a video aspect ratio, held by a native object, as two unsigned parts: Width and Height.
 * BasicAspectRatio can only read them and gives 0 for both while it has no native handle.
 * AspectRatio adds setters that keep assigned values in a private temporary store until a handle
 * exists. Its getters prefer stored values, and VCL_PopulateFromStorage pushes the stored values
 * to the native object once the handle is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

// Written from its callers: the aspect ratio that players, captures (BasicAspectRatio, read only)
// and displays (AspectRatio, set by the caller) hand out.
namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[Description("Returns information about the video aspect ratio.")]
public class BasicAspectRatio : Vcl.VclProperty
{
	static BasicAspectRatio()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLBasicAspectRatio", "Ixvotix.VideoLab.BasicAspectRatio");
	}

	public static void ____ForceInit____()
	{
	}

	[Browsable(true)]
	[Description("Horizontal part of the aspect ratio.")]
	public virtual uint Width
	{
		// A zero handle yields 0 instead of calling into the native library.
		get { return Get_Own_Handle() == IntPtr.Zero ? 0 : LocalImports.BasicAspectRatio.VLCommonDisplay_o_TVLBasicAspectRatio_o_GetProperty_o_Width(Get_Own_Handle()); }
	}

	[Browsable(true)]
	[Description("Vertical part of the aspect ratio.")]
	public virtual uint Height
	{
		get { return Get_Own_Handle() == IntPtr.Zero ? 0 : LocalImports.BasicAspectRatio.VLCommonDisplay_o_TVLBasicAspectRatio_o_GetProperty_o_Height(Get_Own_Handle()); }
	}

	public BasicAspectRatio() { }
	public BasicAspectRatio(IVclContainer container, string property_name) : base(container, property_name) { }
	public BasicAspectRatio(IVclContainer container, string property_name, BasicAspectRatio other) : base(container, property_name, other) { }
	public BasicAspectRatio(IVclContainer container, IntPtr handle) : base(container, handle) { }
	public BasicAspectRatio(IVclContainer container, IntPtr handle, BasicAspectRatio other) : base(container, handle, other) { }
}

[ToolboxItem(false)]
[Description("Specifies the desired aspect ratio.")]
public class AspectRatio : BasicAspectRatio
{
	/// <summary>
	/// Holds values assigned before they can reach the native object; it becomes null once they are
	/// applied or dropped.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	private class __T_VCL_TMP_STORAGE__
	{
		/// <summary>
		/// Each slot tracks whether it was assigned, so a part that was never assigned falls
		/// through to the native value.
		/// </summary>
		public VclTmpStorage<uint> Width;
		public VclTmpStorage<uint> Height;
	}

	static AspectRatio()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLAspectRatio", "Ixvotix.VideoLab.AspectRatio");
	}

	public static new void ____ForceInit____()
	{
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Horizontal part of the aspect ratio.")]
	public new virtual uint Width
	{
		get
		{
			// For example, after Width = 16 on an object with no handle, this returns 16. Height,
			// never assigned, still returns base.Height, which is 0 while there is no handle.
			if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Width.IsAssigned())
				return __VCL_TMP_Storage__.Width.Get();
			return base.Width;
		}
		set
		{
			// A store is created on demand only when there is no handle. With a handle and no
			// store, the value goes straight to the native object. If a store already exists,
			// values go into it even when a handle is set.
			if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if (__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Width.Set(value);
			else
				LocalImports.BasicAspectRatio.VLCommonDisplay_o_TVLAspectRatio_o_SetProperty_o_Width(Get_Own_Handle(), value);
		}
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Vertical part of the aspect ratio.")]
	public new virtual uint Height
	{
		get
		{
			if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Height.IsAssigned())
				return __VCL_TMP_Storage__.Height.Get();
			return base.Height;
		}
		set
		{
			if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if (__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.Height.Set(value);
			else
				LocalImports.BasicAspectRatio.VLCommonDisplay_o_TVLAspectRatio_o_SetProperty_o_Height(Get_Own_Handle(), value);
		}
	}

	public override bool Get_Has_Storage()
	{
		// Constructors of child properties check this on their container to decide whether to
		// start with a store of their own.
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateFromStorage()
	{
		if ((Get_Own_Handle() != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			// The store is detached before its values are reapplied. The Width and Height setters
			// then see no store and write to the native object instead of back into the store.
			__T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			// Only parts that were actually assigned are pushed; the others keep their native
			// values.
			if (_Storage.Width.IsAssigned())
				Width = _Storage.Width.Get();
			if (_Storage.Height.IsAssigned())
				Height = _Storage.Height.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	public override void VCL_DestroyIntStorage()
	{
		// Pending values are discarded without being applied.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	public AspectRatio()
	{
		// The parameterless form always starts with a store, because it has no handle to write to.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	}

	public AspectRatio(IVclContainer container, string property_name) : base(container, property_name)
	{
		// With a container, a store is created only when the container itself still holds pending
		// values.
		if ((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	}

	public AspectRatio(IVclContainer container, string property_name, AspectRatio other) : base(container, property_name, other)
	{
		if ((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if (other != null)
		{
			// The copies go through the setters, so they land in the store or in the native object
			// according to the current state.
			Width = other.Width;
			Height = other.Height;
		}
	}
}

namespace LocalImports
{
	class BasicAspectRatio
	{
		/// <summary>
		/// No EntryPoint is given, so each method name is used as the exported function name.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLCommonDisplay_o_TVLBasicAspectRatio_o_GetProperty_o_Width(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLCommonDisplay_o_TVLBasicAspectRatio_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLAspectRatio_o_SetProperty_o_Width(IntPtr _Instance, uint _Value);
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLAspectRatio_o_SetProperty_o_Height(IntPtr _Instance, uint _Value);
	}
}
}
