/*
 * Presents the titles of a DVD as a read-only list of DVDTitle items; all list behaviour comes
 * from the generic read-only base class. The static constructor registers the native class name
 * before the type is first used. Each constructor forwards its container, property name, handle or
 * source object to the base unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[DescriptionAttribute(@"List of DVD titles class.")]
public class DVDTitles : Vcl.VclGenericReadOnlyObjectListProperty<Ixvotix.VideoLab.DVDTitle>
{
	static DVDTitles()
	{
		  TGlobalMap.RegisterVclName("TVLDVDTitles", "Ixvotix.VideoLab.DVDTitles");
	}

	/// <summary>
	/// The method has no body; calling it forces the static constructor, and with it the name
	/// registration, to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public DVDTitles() : base()
	{
	}

	public DVDTitles(IVclContainer container) : base(container)
	{
	}

	public DVDTitles(IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public DVDTitles(IVclContainer container, string property_name, Ixvotix.VideoLab.DVDTitles other) : base(container, property_name, other)
	{
	}

	public DVDTitles(IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}

	public DVDTitles(IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDTitles other) : base(container, handle, other)
	{
	}

	public DVDTitles(System.IntPtr handle) : base(handle)
	{
	}
}
}
