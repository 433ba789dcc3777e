/*
 * Two partial classes keep filter settings either in a per-instance temporary storage object or in
 * the native object reached through the handle. GetEnumsData flattens the class's own enum value
 * at index 0, followed by the base class's values. SetEnumsData consumes the array in the same
 * order, reading one slot and passing start_index + 1 to the base, so the two must stay in step up
 * the hierarchy. VCL_PopulateStorage snapshots the current values into storage.
 * VCL_PopulateFromStorage later writes assigned values back and drops the storage once a handle
 * exists. Constructors either run default initialization or, in FilterAutoSizebleOutput, copy
 * values from another instance through _VCL_InitMembers.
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
[System.ComponentModel.Description("Base abstract class for video filters with Region Of Interest.")]
[System.ComponentModel.ToolboxItem(false)]
public partial class CommonROISizeFilter : CommonROIFilter
{
	/// <summary>
	/// Non-null while values are buffered on the managed side; Get_Has_Storage reports exactly
	/// this, and VCL_PopulateFromStorage and VCL_DestroyIntStorage set it back to null.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static CommonROISizeFilter()
	{
		// Maps the native class name to this managed type name in the global registry, once per
		// type when the static constructor runs.
		Vcl.TGlobalMap.RegisterVclName("TVLCommonROISizeFilter", "Ixvotix.VideoLab.CommonROISizeFilter");
	}

	/// <summary>
	/// Empty on purpose: calling any static member runs the static constructor, and with it the
	/// name registration above.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	private class __T_VCL_TMP_STORAGE__
	{
		/// <summary>
		/// Each slot records both a value and whether it was ever set, so restore and copy steps
		/// skip slots that are not assigned.
		/// </summary>
		public VclTmpStorage<Ixvotix.VideoLab.InterpolationType> InterpolationType;
		public VclTmpStorage<System.Drawing.Color> BackgroundColor;
	}
	/// <summary>
	/// Hidden from the property grid but still serialized by the designer; the null default means
	/// the designer writes nothing while the blob is null.
	/// </summary>
	[System.ComponentModel.DefaultValue(( Vcl.VclBinaryData )null)]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty(value);
		}
	}
	/// <summary>
	/// Example: with no parent data and InterpolationType Cubic the result is null; with parent
	/// data {2, 5} it is {(int)InterpolationType, 2, 5}, whatever the interpolation value.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] _parent = base.GetEnumsData();
		int _Size = 1;
		if(_parent != null)
			_Size += _parent.Length;

		int[] Result = new int[_Size];

		// _Skip stays true only when the value equals the Cubic default, and it only matters when
		// the parent returned null, because parent data forces the full array to be returned.
		bool _Skip = true;
		Result[0] = ( int )InterpolationType;
		if(InterpolationType != Ixvotix.VideoLab.InterpolationType.Cubic)
			_Skip = false;

		if(_parent == null)
		{
			if(_Skip)
				return null;
		}
		else
			for(int i = 0; i < _parent.Length; ++i)
				Result[i + 1] = _parent[i];

		return Result;
	}

	/// <summary>
	/// Expects enums to be non-null; reaching the end of the array stops the chain, so the base
	/// classes keep their current values. Example: {3, 1} from index 0 sets InterpolationType from
	/// 3 and hands index 1 to the base.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
		if(start_index >= enums.Length)
			return;

		InterpolationType = ( Ixvotix.VideoLab.InterpolationType )enums[start_index];
		base.SetEnumsData(enums, start_index + 1);
	}

	/// <summary>
	/// Storage is created only if absent, so a second call does not overwrite buffered values;
	/// current values are copied in only when a native handle exists, otherwise the slots stay
	/// unassigned.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if (__VCL_TMP_Storage__ == null)
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if (Get_Own_Handle() != System.IntPtr.Zero)
			{
				__VCL_TMP_Storage__.InterpolationType.Set(InterpolationType);
				__VCL_TMP_Storage__.BackgroundColor.Set(BackgroundColor);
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
			// The field is detached before the assignments below, so they no longer see the
			// storage; this step happens only once a handle exists, and until then buffered values
			// are kept.
			__VCL_TMP_Storage__ = null;
			if (_Storage.InterpolationType.IsAssigned())
				InterpolationType = _Storage.InterpolationType.Get();
			if (_Storage.BackgroundColor.IsAssigned())
				BackgroundColor = _Storage.BackgroundColor.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	public override bool Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// The only public constructor that passes from_default true to the base; defaults are
	/// initialized with both flags false.
	/// </summary>
	public CommonROISizeFilter() : base((IContainer)null, (IComponent)null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public CommonROISizeFilter(IComponent root) : base((IContainer)null, root, false)
	{
		// The counter is raised only for the duration of default initialization and restored
		// afterwards, keeping it balanced.
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}

	public CommonROISizeFilter(IContainer container) : base(container, (IComponent)null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}

	public CommonROISizeFilter(bool FormInitSection) : base((IContainer)null, (IComponent)null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public CommonROISizeFilter(IComponent root, bool FormInitSection) : base((IContainer)null, root, false)
	{
		// Same bracketing as above, but on m_InLayerUpdate rather than m_InUpdate.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Performs no initialization of its own and leaves it to the caller or a derived class.
	/// </summary>
	protected CommonROISizeFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
	{
	}
}
[System.ComponentModel.Description("Specifies the auto size settings.")]
[System.ComponentModel.ToolboxItem(false)]
public partial class FilterAutoSizebleOutput : FilterOutputSize
{
	/// <summary>
	/// Buffers Mode while it is non-null; the Mode setter in the other partial part of this class
	/// writes here instead of to the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static FilterAutoSizebleOutput()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLFilterAutoSizebleOutput", "Ixvotix.VideoLab.FilterAutoSizebleOutput");
	}

	public static void ____ForceInit____()
	{
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Ixvotix.VideoLab.AutoSizebleMode> Mode;
	}
	[System.ComponentModel.DefaultValue(( Vcl.VclBinaryData )null)]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty(value);
		}
	}
	/// <summary>
	/// Same layout as in CommonROISizeFilter: Mode at index 0 and parent values after it; a null
	/// result comes only when Mode is BoundingRect and the parent has nothing.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] _parent = base.GetEnumsData();
		int _Size = 1;
		if(_parent != null)
			_Size += _parent.Length;

		int[] Result = new int[_Size];

		bool _Skip = true;
		Result[0] = ( int )Mode;
		if(Mode != AutoSizebleMode.BoundingRect)
			_Skip = false;

		if(_parent == null)
		{
			if(_Skip)
				return null;
		}
		else
			for(int i = 0; i < _parent.Length; ++i)
				Result[i + 1] = _parent[i];

		return Result;
	}

	/// <summary>
	/// Mode is read from slot start_index and the base consumes from start_index + 1.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
	{
		if(start_index >= enums.Length)
			return;

		Mode = ( Ixvotix.VideoLab.AutoSizebleMode )enums[start_index];
		base.SetEnumsData(enums, start_index + 1);
	}

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if (__VCL_TMP_Storage__ == null)
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Without a handle the Mode slot stays unassigned, so the Mode getter falls back to
			// its BoundingRect default.
			if (Get_Own_Handle() != System.IntPtr.Zero)
				__VCL_TMP_Storage__.Mode.Set(Mode);
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = Get_Own_Handle();
		if ((Handle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
			// Clearing the field first means the Mode setter sees null storage and a non-zero
			// handle, so it calls the native setter instead of buffering again.
			__VCL_TMP_Storage__ = null;
			if (_Storage.Mode.IsAssigned())
				Mode = _Storage.Mode.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	public override bool Get_Has_Storage()
	{
		return !(__VCL_TMP_Storage__ == null);
	}

	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Buffers values when the owning container itself buffers. When copying from other, assigned
	/// slots in other's storage are preferred; if other has no storage, Mode is read through
	/// other's getter, but only when other has storage or a handle.
	/// </summary>
	private void _VCL_InitMembers(Vcl.IVclContainer container, FilterAutoSizebleOutput other)
	{
		if ((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if (other == null)
			return;

		if (other.__VCL_TMP_Storage__ != null)
		{
			if (other.__VCL_TMP_Storage__.Mode.IsAssigned())
				Mode = other.__VCL_TMP_Storage__.Mode.Get();
		}
		else if (other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero))
			Mode = other.Mode;
	}

	/// <summary>
	/// Storage is created before anything else, so a stand-alone instance buffers Mode from the
	/// start.
	/// </summary>
	public FilterAutoSizebleOutput()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public FilterAutoSizebleOutput(Vcl.IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public FilterAutoSizebleOutput(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public FilterAutoSizebleOutput(Vcl.IVclContainer container, string property_name, FilterAutoSizebleOutput other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public FilterAutoSizebleOutput(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public FilterAutoSizebleOutput(Vcl.IVclContainer container, System.IntPtr handle, FilterAutoSizebleOutput other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	/// <summary>
	/// No container is passed, so no storage is created here.
	/// </summary>
	public FilterAutoSizebleOutput(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}
}
}
}
