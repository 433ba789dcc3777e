//
// Optional (Visible/Invisible) display collection item with mouse cursor.
//
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

using Vcl;
namespace Ixvotix
{
namespace PlotLab
{ 
//---------------------------------------------------------------------------
[ToolboxItem(false)]
[Description("Optional (Visible/Invisible) display collection item with mouse cursor.")]
public class OptionalAxesCursorDisplayCollectionItem : OptionalAxesDisplayCollectionItem
{
	/// <summary>
	/// Holds property values while no native object is attached; each VclTmpStorage slot records
	/// whether it was assigned, so only assigned values are written back later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Int32> MouseCursor;
	}

	/// <summary>
	/// Null routes reads and writes to the native object; non-null routes them to this cache.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Remembers the last .NET cursor given to MouseCursor and, through Populated, whether it was
	/// converted with registration, so that it can be released later.
	/// </summary>
	private VclCursor __MouseCursor__;

	static OptionalAxesCursorDisplayCollectionItem()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLOptionalAxesCursorDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesCursorDisplayCollectionItem");
	}

	public static new void ____ForceInit____()
	{
	}

	public override Boolean Get_Has_Storage()
	{
		return (__VCL_TMP_Storage__ != null);
	}

	/// <summary>
	/// Snapshots the current cursor from the native object into a new cache, or stores an empty
	/// cache when there is no handle. Populated is set after the first conversion so later
	/// snapshots do not register the cursor again. An existing cache is left unchanged.
	/// </summary>
	public override void VCL_PopulateStorage(Boolean InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
			IntPtr Handle = this.Get_Own_Handle();
			if(Handle != IntPtr.Zero)
			{
				tmp.MouseCursor.Set(TCursorList.NetToVclCursor(MouseCursor, !__MouseCursor__.Populated));
				__MouseCursor__.Populated = true;
			}
			__VCL_TMP_Storage__ = tmp;
		}
		base.VCL_PopulateStorage(InvalidateHandle);
	}

	/// <summary>
	/// The cache is cleared before the setter runs, so the setter sees no cache and writes to the
	/// native object instead of back into storage.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = this.Get_Own_Handle();
		if((Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
		{
			__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if(tmp.MouseCursor.IsAssigned())
				MouseCursor = TCursorList.VclToNetCursor(tmp.MouseCursor.Get());
		}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Reads in order: an assigned cached value, then the native object if a handle exists,
	/// otherwise the given default.
	/// </summary>
	protected Cursor __VCL_Getter_MouseCursor(Cursor _default_value_)
	{
		IntPtr Handle = this.Get_Own_Handle();
		return (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.MouseCursor.IsAssigned() ? TCursorList.VclToNetCursor(__VCL_TMP_Storage__.MouseCursor.Get()) : ((Handle != IntPtr.Zero) ? TCursorList.VclToNetCursor(LocalImports.OptionalAxesCursorDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_GetProperty_o_MouseCursor(Handle)) : _default_value_);
	}

	[Browsable(true)]
	[Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the element.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual Cursor MouseCursor
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_MouseCursor(Cursors.Default);
		}

		// When the cursor changes, any earlier registered cursor is released first and Populated
		// is reset; the value is converted with a new registration only when it differs.
		set
		{
			bool bNeedUpdate = value != __MouseCursor__.Value;
			if(__MouseCursor__.Populated)
			{
				if(bNeedUpdate)
				{
					TCursorList.ReleaseNetCursor(__MouseCursor__.Value);
					__MouseCursor__.Populated = false;
				}
			}
			__MouseCursor__.Value = value;
			IntPtr Handle = this.Get_Own_Handle();
			// With neither a handle nor a cache, a cache is created so the value is kept until a
			// native object exists.
			if((Handle == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(__VCL_TMP_Storage__ != null)
				__VCL_TMP_Storage__.MouseCursor.Set(TCursorList.NetToVclCursor(value, bNeedUpdate));
			else
				LocalImports.OptionalAxesCursorDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesCursorDisplayCollectionItem_o_SetProperty_o_MouseCursor(Handle, TCursorList.NetToVclCursor(value, bNeedUpdate));
		}
#pragma warning restore 108
	}

	/// <summary>
	/// Drops cached values without writing them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Shared by all constructors. A cache is created when the container itself is caching. When
	/// copying, only the assigned cached values of other are taken; otherwise other's live value is
	/// read, but only if it has storage or a handle.
	/// </summary>
	void _VCL_InitMembers(IVclContainer container, OptionalAxesCursorDisplayCollectionItem other)
	{
		__MouseCursor__.Populated = false;
		if((container != null) && container.Get_Has_Storage())
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if(other != null)
		{
			if(other.__VCL_TMP_Storage__ != null)
			{
				if(other.__VCL_TMP_Storage__.MouseCursor.IsAssigned())
					MouseCursor = TCursorList.VclToNetCursor(other.__VCL_TMP_Storage__.MouseCursor.Get());
			}
			else if(other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero))
				MouseCursor = other.MouseCursor;
		}
	}

	/// <summary>
	/// The parameterless constructor always starts with a cache, since no native object is attached
	/// yet.
	/// </summary>
	public OptionalAxesCursorDisplayCollectionItem()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}

	public OptionalAxesCursorDisplayCollectionItem(IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public OptionalAxesCursorDisplayCollectionItem(IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public OptionalAxesCursorDisplayCollectionItem(IVclContainer container, string property_name, OptionalAxesCursorDisplayCollectionItem other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public OptionalAxesCursorDisplayCollectionItem(IVclContainer container, IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public OptionalAxesCursorDisplayCollectionItem(IVclContainer container, IntPtr handle, OptionalAxesCursorDisplayCollectionItem other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	public OptionalAxesCursorDisplayCollectionItem(IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	/// <summary>
	/// Finalizer for objects that were never disposed explicitly; it runs Dispose(false).
	/// </summary>
	~OptionalAxesCursorDisplayCollectionItem()
	{
		Dispose(false);
	}

	// IDisposable
	protected override void __INT_Disposed(Boolean disposing)
	{
		// Only a cursor marked as registered by the Populated flag is released.
		if(__MouseCursor__.Populated)
			TCursorList.ReleaseNetCursor(__MouseCursor__.Value);
		base.__INT_Disposed(disposing);
	}

	/// <summary>
	/// Clearing Populated after the base update makes the next VCL_PopulateStorage convert the
	/// cursor with registration again.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();
		__MouseCursor__.Populated = false;
	}

}
//---------------------------------------------------------------------------
}
}
