/*
 * Wraps a native DVD stills object: it reports whether a still can be turned off, turns it off,
 * and raises Change from native notifications. Subscribers are combined into one delegate held in
 * __m_VCL_OnChange, and every add, remove and repopulate hands that combined delegate to a
 * per-instance dispatcher, which talks to the native side through this object's handle. Each
 * constructor creates the dispatcher after the base constructor, so it exists before Change can be
 * subscribed. When the object is disposed, the dispatcher is cleared, disposed and dropped.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[DescriptionAttribute(@"DVD stills class.")]
public class DVDStills : Ixvotix.VideoLab.DVDBasicItem
{
	/// <summary>
	/// With a non-zero handle, the dispatcher checks its native registration against the current
	/// combined delegate before the base class repopulates. With a zero handle the check is
	/// skipped.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr pThis = this.Get_Own_Handle();
		if (pThis != System.IntPtr.Zero)
			__m_VCL_OnChange.Dispatch.CheckReff(pThis, __m_VCL_OnChange.Value);
		base.VCL_PopulateFromStorage();
	}

	[DescriptionAttribute(@"On beginning or end of stills.")]
	public event Ixvotix.VideoLab.DVDAvailableNotify Change
	{
		add
		{
			// The combined delegate is stored first, so AddReff receives the whole updated chain
			// rather than only the new handler.
			__m_VCL_OnChange.Value = (Ixvotix.VideoLab.DVDAvailableNotify)System.Delegate.Combine(__m_VCL_OnChange.Value, value);
			__m_VCL_OnChange.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnChange.Value);
		}
		remove
		{
			// After removal, RemoveReff receives the remaining chain. When the last handler is
			// removed, that chain is null.
			__m_VCL_OnChange.Value = (Ixvotix.VideoLab.DVDAvailableNotify)System.Delegate.Remove(__m_VCL_OnChange.Value, value);
			__m_VCL_OnChange.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnChange.Value);
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[BrowsableAttribute(false)]
	[DescriptionAttribute(@"Indicates if the stills can be turned off.")]
	public virtual bool CanStillOff
	{
		// This is read from native code on each get and not cached, so it can change between a
		// check and a later StillOff call.
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			bool RetValue;
			RetValue = LocalImports.DVDStills.VLDVDPlayer_o_TVLDVDStills_o_GetProperty_o_CanStillOff(pThis);
			return RetValue;
		}
	}

	/// <summary>
	/// Forwards directly to native code; no check of CanStillOff happens here.
	/// </summary>
	public void StillOff()
	{
		System.IntPtr pThis = Get_Own_Handle();
		LocalImports.DVDStills.VLDVDPlayer_o_TVLDVDStills_o_Method_o_StillOff(pThis);
	}

	static DVDStills()
	{
		  TGlobalMap.RegisterVclName("TVLDVDStills", "Ixvotix.VideoLab.DVDStills");
	}

	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// The container and other arguments are accepted, but only the dispatcher is created. The
	/// dispatcher is given this instance as its owner.
	/// </summary>
	private void _VCL_InitMembers(IVclContainer container, Ixvotix.VideoLab.DVDStills other)
	{
		__m_VCL_OnChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDStills.__t_VCL_OnChange(this);
	}

	public DVDStills() : base()
	{
		_VCL_InitMembers(null, null);
	}

	public DVDStills(IVclContainer container) : base(container)
	{
		_VCL_InitMembers(container, null);
	}

	public DVDStills(IVclContainer container, string property_name) : base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}

	public DVDStills(IVclContainer container, string property_name, Ixvotix.VideoLab.DVDStills other) : base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}

	public DVDStills(IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}

	public DVDStills(IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDStills other) : base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}

	public DVDStills(System.IntPtr handle) : base(handle)
	{
		_VCL_InitMembers(null, null);
	}

	/// <summary>
	/// The null check makes a second call do nothing. ClearReff runs before Dispose so the native
	/// registration is cleared while the dispatcher is still usable.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr pThis = this.Get_Own_Handle();
		if (__m_VCL_OnChange.Dispatch != null)
		{
			__m_VCL_OnChange.Dispatch.ClearReff(pThis);
			__m_VCL_OnChange.Dispatch.Dispose();
			__m_VCL_OnChange.Dispatch = null;
		}
	}

	/// <summary>
	/// Passes false, so __INT_Disposed skips releasing the event dispatcher on this path.
	/// </summary>
	~DVDStills()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Delegates are released only when disposing is true, and this happens before the base class
	/// finishes its own disposal.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		if (disposing)
		{
			VCL_Int_ReleaseDelegates();
		}
		base.__INT_Disposed(disposing);
	}

	/// <summary>
	/// Holds both the combined Change delegate (Value) and the dispatcher that registers it
	/// natively (Dispatch).
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.VideoLab.DVDAvailableNotify, Ixvotix.VideoLab.LocalImports.DVDStills.__t_VCL_OnChange> __m_VCL_OnChange;
}
}
