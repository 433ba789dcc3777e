/*
 * Specializes Point as an anchor whose X and Y fall back to 3 instead of 0 when neither a stored
 * value nor a native handle supplies one. Writes pass unchanged through Point, and each
 * constructor forwards to the matching Point constructor.
 */
using System;

using System.ComponentModel;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("X, Y anchor point parameters class.")]
	public class AnchorPoint : Point
	{
	/// <summary>
	/// Maps the native type name to this managed type in the global registry before the type is
	/// first used.
	/// </summary>
	static AnchorPoint()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLAnchorPoint", "Ixvotix.VideoLab.AnchorPoint");
	}

	/// <summary>
	/// Calling this empty method makes the runtime run the static constructor, and so the
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// The getter hands 3 to Point's reader as the fallback. For example, new AnchorPoint() has
	/// storage with nothing assigned and no handle, so X reads 3 until it is set.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue(((int)(3)))]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public override ushort X { get { return __VCL_Getter_X(3); } set { base.X = value; } }

	/// <summary>
	/// Y follows the same rule as X, with the same fallback of 3.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[DefaultValue(((int)(3)))]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]public override ushort Y { get { return __VCL_Getter_Y(3); } set { base.Y = value; } }

	public AnchorPoint()
	{
	}

	public AnchorPoint(Vcl.IVclContainer container) : 
		base(container)
	{
	}

	public AnchorPoint(Vcl.IVclContainer container, string property_name) : 
		base(container, property_name)
	{
	}

	public AnchorPoint(Vcl.IVclContainer container, string property_name, AnchorPoint other) : 
		base(container, property_name, other)
	{
	}

	public AnchorPoint(Vcl.IVclContainer container, IntPtr handle) : 
		base(container, handle)
	{
	}

	public AnchorPoint(Vcl.IVclContainer container, IntPtr handle, AnchorPoint other) : 
		base(container, handle, other)
	{
	}

	public AnchorPoint(IntPtr handle) : 
		base(handle)
	{
	}

	}
}
