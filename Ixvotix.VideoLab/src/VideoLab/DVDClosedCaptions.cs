/*
 * Exposes the closed-caption state of a native DVD player object as two read-only boolean
 * properties. Each get fetches this object's native handle and asks native code for the value, so
 * nothing is cached on the managed side. The static constructor registers the native class name,
 * and the constructors only forward to the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[DescriptionAttribute(@"DVD Closed captions settings class.")]
public class DVDClosedCaptions : Ixvotix.VideoLab.DVDBasicEnabledDefaultItem
{
	/// <summary>
	/// Hidden from the property grid and from designer serialization, because the value exists only
	/// at run time on the native player.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[BrowsableAttribute(false)]
	[DescriptionAttribute(@"Returns if the Closed Captions are available.")]
	public virtual bool IsAvailable
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			bool RetValue;
			RetValue = LocalImports.DVDClosedCaptions.VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_IsAvailable(pThis);
			return RetValue;
		}
	}

	/// <summary>
	/// This is a separate native query read live on each get, and it is not derived from any
	/// managed Enabled value.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[BrowsableAttribute(false)]
	[DescriptionAttribute(@"Returns the the current Enabled value.")]
	public virtual bool CurrentEnabled
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			bool RetValue;
			RetValue = LocalImports.DVDClosedCaptions.VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_CurrentEnabled(pThis);
			return RetValue;
		}
	}

	static DVDClosedCaptions()
	{
		  TGlobalMap.RegisterVclName("TVLDVDClosedCaptions", "Ixvotix.VideoLab.DVDClosedCaptions");
	}

	/// <summary>
	/// The method has no body, but calling it makes the runtime run the static constructor first,
	/// which performs the name registration; `new` hides the base member of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public DVDClosedCaptions() : base()
	{
	}

	public DVDClosedCaptions(IVclContainer container) : base(container)
	{
	}

	public DVDClosedCaptions(IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public DVDClosedCaptions(IVclContainer container, string property_name, Ixvotix.VideoLab.DVDClosedCaptions other) : base(container, property_name, other)
	{
	}

	public DVDClosedCaptions(IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}

	public DVDClosedCaptions(IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDClosedCaptions other) : base(container, handle, other)
	{
	}

	public DVDClosedCaptions(System.IntPtr handle) : base(handle)
	{
	}
}
}
