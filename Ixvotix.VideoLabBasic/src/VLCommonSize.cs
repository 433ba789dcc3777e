/*
 * Size stores Width and Height as ushort values, either in temporary storage or in the native
 * object behind the handle. Each getter prefers an assigned storage slot, then the native value,
 * then a default the caller passes in. Each setter buffers whenever storage exists and calls
 * native code only when storage is null and a handle exists. FilterOutputSize reuses this logic
 * and changes only the fallback defaults to 240 and 180. The FilterAutoSizebleOutput part adds
 * Mode using the same storage-or-native pattern. VCL_PopulateStorage and VCL_PopulateFromStorage
 * move values between the two stores, and the order of steps inside them decides which store the
 * getters and setters touch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Vcl;

namespace Ixvotix
{
namespace VideoLab
{
[System.ComponentModel.Description("Defines image size.")]
[System.ComponentModel.ToolboxItem(false)]
public class Size : Vcl.VclProperty
{
	/// <summary>
	/// Null means reads and writes go to the native object, if any; non-null means they are
	/// buffered here.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static Size()
	{
		// Runs once per type and maps the native class name to this managed type name.
		Vcl.TGlobalMap.RegisterVclName("TVLSize", "Ixvotix.VideoLab.Size");
	}

	/// <summary>
	/// Empty; calling it forces the static constructor above to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(( ushort )0)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description("Desired Width of the generated image or Region of Interest ( ROI ).")]
	public virtual ushort Width
	{
		get
		{
			return __VCL_Getter_Width(( ushort )0);
		}

		// Without a handle, storage is created on demand. Once storage exists, every write stays
		// buffered even if a handle appears, until VCL_PopulateFromStorage clears the storage.
		set
		{
			if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if (__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Width.Set(value);
				return;
			}

			Ixvotix.VideoLab.LocalImports.Size.VLRectRegion_o_TVLSize_o_SetProperty_o_Width(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Example: with storage present but Width unassigned and a handle set, the native value is
	/// returned; with neither storage nor handle, the default is returned, which is 0 here and 240
	/// for FilterOutputSize.
	/// </summary>
	protected ushort __VCL_Getter_Width(ushort _default_value_)
	{
		if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Width.IsAssigned()))
			return __VCL_TMP_Storage__.Width.Get();
		if (Get_Own_Handle() != System.IntPtr.Zero)
			return Ixvotix.VideoLab.LocalImports.Size.VLRectRegion_o_TVLSize_o_GetProperty_o_Width(Get_Own_Handle());
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DefaultValue(( ushort )0)]
	[System.ComponentModel.Description("Desired Height of the generated image or Region of Interest ( ROI ).")]
	[System.ComponentModel.Browsable(true)]
	public virtual ushort Height
	{
		get
		{
			return __VCL_Getter_Height(( ushort )0);
		}

		// Same buffering rule as the Width setter.
		set
		{
			if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if (__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Height.Set(value);
				return;
			}

			Ixvotix.VideoLab.LocalImports.Size.VLRectRegion_o_TVLSize_o_SetProperty_o_Height(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Same lookup order as __VCL_Getter_Width: assigned slot, then native value, then default.
	/// </summary>
	protected ushort __VCL_Getter_Height(ushort _default_value_)
	{
		if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Height.IsAssigned()))
			return __VCL_TMP_Storage__.Height.Get();
		if (Get_Own_Handle() != System.IntPtr.Zero)
			return Ixvotix.VideoLab.LocalImports.Size.VLRectRegion_o_TVLSize_o_GetProperty_o_Height(Get_Own_Handle());
		return _default_value_;
	}

	public override bool Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}

	/// <summary>
	/// The new storage is stored in the field before Width and Height are read. Its slots start
	/// unassigned, so the getters fall through to the native values, and those values are what gets
	/// captured.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if (__VCL_TMP_Storage__ == null)
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if (Get_Own_Handle() != System.IntPtr.Zero)
			{
				__VCL_TMP_Storage__.Width.Set(Width);
				__VCL_TMP_Storage__.Height.Set(Height);
			}
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = Get_Own_Handle();
		if ((Handle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
			// Storage is cleared before assigning, so the setters see a null field and a non-zero
			// handle and write straight to the native object.
			__VCL_TMP_Storage__ = null;
			if (_Storage.Width.IsAssigned())
				Width = _Storage.Width.Get();
			if (_Storage.Height.IsAssigned())
				Height = _Storage.Height.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// A container that buffers makes this property buffer too. When copying from other, other's
	/// assigned slots win; otherwise other's getters supply Width and Height when other has storage
	/// or a handle.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, Size other)
	{
		if ((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if (other == null)
			return;

		if (other.__VCL_TMP_Storage__ != null)
		{
			if (other.__VCL_TMP_Storage__.Width.IsAssigned())
				Width = other.__VCL_TMP_Storage__.Width.Get();
			if (other.__VCL_TMP_Storage__.Height.IsAssigned())
				Height = other.__VCL_TMP_Storage__.Height.Get();
		}
		else if (other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero))
		{
			Width = other.Width;
			Height = other.Height;
		}
	}

	/// <summary>
	/// Stand-alone instances buffer from the start, because storage exists before any property is
	/// set.
	/// </summary>
	public Size()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public Size(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public Size(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public Size(Vcl.IVclContainer container, string property_name, Size other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public Size(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public Size(Vcl.IVclContainer container, System.IntPtr handle, Size other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// With no container and no other instance, nothing is created or copied here.
	/// </summary>
	public Size(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	/// <summary>
	/// One assignable slot per property; the restore and copy steps check IsAssigned on each slot
	/// separately.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<ushort> Width;
		public VclTmpStorage<ushort> Height;
	}
}
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Specifies the way the output frame size will be calculated.")]
public class FilterOutputSize : Size
{
	static FilterOutputSize()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLFilterOutputSize", "Ixvotix.VideoLab.FilterOutputSize");
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Only the fallback default changes, to 240; storage and native access come from Size.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(( ushort )240)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override ushort Width
	{
		get
		{
			return __VCL_Getter_Width(( ushort )240);
		}

		set
		{
			// Delegates to Size's setter, so the buffering rules stay in one place.
			base.Width = value;
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(( ushort )180)]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override ushort Height
	{
		get
		{
			// An unset Height with no handle reads as 180 here, not 0.
			return __VCL_Getter_Height(( ushort )180);
		}

		set
		{
			base.Height = value;
		}
	}

	/// <summary>
	/// The base Size constructor creates the storage, so this instance also buffers from the start.
	/// </summary>
	public FilterOutputSize()
	{
	}

	public FilterOutputSize(Vcl.IVclContainer container) : base(container)
	{
	}

	public FilterOutputSize(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public FilterOutputSize(Vcl.IVclContainer container, string property_name, FilterOutputSize other) : base(container, property_name, other)
	{
	}

	public FilterOutputSize(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}

	public FilterOutputSize(Vcl.IVclContainer container, System.IntPtr handle, FilterOutputSize other) : base(container, handle, other)
	{
	}

	public FilterOutputSize(System.IntPtr handle) : base(handle)
	{
	}
}
public partial class FilterAutoSizebleOutput
{
	/// <summary>
	/// Hidden from designer code serialization, but GetEnumsData still includes Mode in its array.
	/// </summary>
	[System.ComponentModel.Description("Specifies the auto size mode.")]
	[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DefaultValue(AutoSizebleMode.BoundingRect)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable(true)]
	public virtual Ixvotix.VideoLab.AutoSizebleMode Mode
	{
		get
		{
			return __VCL_Getter_Mode(AutoSizebleMode.BoundingRect);
		}

		set
		{
			// Writes follow the same rule as Width: buffer whenever storage exists, otherwise call
			// the native setter through the handle.
			if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if (__VCL_TMP_Storage__ != null)
			{
				__VCL_TMP_Storage__.Mode.Set(value);
				return;
			}

			Ixvotix.VideoLab.LocalImports.FilterAutoSizebleOutput.VLCommonFilter_o_TVLFilterAutoSizebleOutput_o_SetProperty_o_Mode(Get_Own_Handle(), value);
		}
	}
	/// <summary>
	/// Lookup order is an assigned storage slot, then the native value, then _default_value_, which
	/// the Mode getter passes as BoundingRect.
	/// </summary>
	protected Ixvotix.VideoLab.AutoSizebleMode __VCL_Getter_Mode(Ixvotix.VideoLab.AutoSizebleMode _default_value_)
	{
		if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.Mode.IsAssigned()))
			return __VCL_TMP_Storage__.Mode.Get();
		if (Get_Own_Handle() != System.IntPtr.Zero)
			return Ixvotix.VideoLab.LocalImports.FilterAutoSizebleOutput.VLCommonFilter_o_TVLFilterAutoSizebleOutput_o_GetProperty_o_Mode(Get_Own_Handle());
		return _default_value_;
	}
}
}
}
