/*
 * Specialises the general video preview settings for DVD playback by overriding Enabled. The
 * override changes the designer metadata so the property shows in the property grid with a default
 * of true, and it edits through a designer-side editor. Both reading and writing go through the
 * base class. The remaining members register the native class name and forward construction to the
 * base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[DescriptionAttribute(@"DVD Video Preview settings class.")]
public class DVDVideoPreview : Ixvotix.VideoLab.DSVideoPreview
{
	/// <summary>
	/// DefaultValue(true) means the designer serializes Enabled only when it is false. The editor
	/// type is named by string, so the design assembly is loaded only when the editor is needed.
	/// </summary>
	[EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[BrowsableAttribute(true)]
	[DefaultValueAttribute(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override bool Enabled
	{
		get
		{
			bool RetValue;
			// The base getter is called with true; the base class decides what that argument
			// means.
			RetValue = base.__VCL_Getter_Enabled(true);
			return RetValue;
		}
		set
		{
			// Writing goes through the base property, so any base-class side effects of setting
			// Enabled still happen.
			base.Enabled = value;
		}
	}

	static DVDVideoPreview()
	{
		  TGlobalMap.RegisterVclName("TVLDVDVideoPreview", "Ixvotix.VideoLab.DVDVideoPreview");
	}

	public static new void ____ForceInit____()
	{
	}

	public DVDVideoPreview() : base()
	{
	}

	public DVDVideoPreview(IVclContainer container) : base(container)
	{
	}

	public DVDVideoPreview(IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public DVDVideoPreview(IVclContainer container, string property_name, Ixvotix.VideoLab.DVDVideoPreview other) : base(container, property_name, other)
	{
	}

	public DVDVideoPreview(IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}

	public DVDVideoPreview(IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDVideoPreview other) : base(container, handle, other)
	{
	}

	public DVDVideoPreview(System.IntPtr handle) : base(handle)
	{
	}
}
}
