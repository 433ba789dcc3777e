/*
 * Reports facts about the DVD volume currently in the player: whether titles can be played, how
 * many titles there are, which disc side is loaded, the volume number and the size of the volume
 * set. Every property fetches this object's native handle and queries native code on each get, so
 * values track the loaded disc and are never cached. All of them are hidden from the designer and
 * not serialized. The static constructor registers the native class name, and the constructors
 * only forward to the base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[DescriptionAttribute(@"DVD volume information class.")]
public class DVDVolume : Ixvotix.VideoLab.DVDBasicItem
{
	[DescriptionAttribute(@"Indicates if the DVD player can play the title.")]
	[BrowsableAttribute(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool CanPlayTitle
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			bool RetValue;
			RetValue = LocalImports.DVDVolume.VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_CanPlayTitle(pThis);
			return RetValue;
		}
	}

	[BrowsableAttribute(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DescriptionAttribute(@"Returns the number of titles available in this volume.")]
	public virtual uint TitleCount
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			uint RetValue;
			RetValue = LocalImports.DVDVolume.VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_TitleCount(pThis);
			return RetValue;
		}
	}

	[BrowsableAttribute(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DescriptionAttribute(@"Returns the current disk side.")]
	public virtual Ixvotix.VideoLab.DVDSide Side
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			Ixvotix.VideoLab.DVDSide RetValue;
			RetValue = LocalImports.DVDVolume.VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Side(pThis);
			return RetValue;
		}
	}

	[BrowsableAttribute(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DescriptionAttribute(@"Returns the volume number for this root directory.")]
	public virtual uint Volume
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			uint RetValue;
			RetValue = LocalImports.DVDVolume.VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Volume(pThis);
			return RetValue;
		}
	}

	[BrowsableAttribute(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DescriptionAttribute(@"Returns the number of volumes in the volume set.")]
	public virtual uint VolumeCount
	{
		get
		{
			System.IntPtr pThis = Get_Own_Handle();
			uint RetValue;
			RetValue = LocalImports.DVDVolume.VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_VolumeCount(pThis);
			return RetValue;
		}
	}

	static DVDVolume()
	{
		  TGlobalMap.RegisterVclName("TVLDVDVolume", "Ixvotix.VideoLab.DVDVolume");
	}

	/// <summary>
	/// The method has no body; calling it forces the static constructor, and with it the name
	/// registration, to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public DVDVolume() : base()
	{
	}

	public DVDVolume(IVclContainer container) : base(container)
	{
	}

	public DVDVolume(IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public DVDVolume(IVclContainer container, string property_name, Ixvotix.VideoLab.DVDVolume other) : base(container, property_name, other)
	{
	}

	public DVDVolume(IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}

	public DVDVolume(IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDVolume other) : base(container, handle, other)
	{
	}

	public DVDVolume(System.IntPtr handle) : base(handle)
	{
	}
}
}
