//
// Look and feel of the scope channel zone points class.
//
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;
namespace Ixvotix
{
namespace PlotLab
{ 
//---------------------------------------------------------------------------
[ToolboxItem(false)]
[Description("Look and feel of the scope channel zone points class.")]
public class ScopeZonePoints : ScopePoints
{
	/// <summary>
	/// Maps the native zone points class name to this type on first use.
	/// </summary>
	static ScopeZonePoints()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLScopeZonePoints", "Ixvotix.PlotLab.ScopeZonePoints");
	}

	/// <summary>
	/// Empty; calling it triggers the static constructor's registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Overridden only to restate the designer attributes. The getter uses the same lookup and
	/// default (false) as ScopePoints, and the setter forwards to it, so routing between cache and
	/// native object is unchanged. Virtual calls made inside ScopePoints, such as in
	/// VCL_PopulateFromStorage, land here and end up in the base setter.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(false)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public override Boolean Visible
	{
#pragma warning disable 108
		get
		{
			return __VCL_Getter_Visible(false);
		}

		set
		{
			base.Visible = value;
		}
#pragma warning restore 108
	}

	/// <summary>
	/// The constructors only forward to ScopePoints; the copying ones pass other on as a
	/// ScopePoints.
	/// </summary>
	public ScopeZonePoints() : base()
	{
	}

	public ScopeZonePoints(IVclContainer container) : base(container) 
	{
	}

	public ScopeZonePoints(IVclContainer container, string property_name) : base(container, property_name) 
	{
	}

	public ScopeZonePoints(IVclContainer container, string property_name, ScopeZonePoints other) : base(container, property_name, other) 
	{
	}

	public ScopeZonePoints(IVclContainer container, IntPtr handle) : base(container, handle)
	{
	}

	public ScopeZonePoints(IVclContainer container, IntPtr handle, ScopeZonePoints other) : base(container, handle, other)
	{
	}

	public ScopeZonePoints(IntPtr handle) : base(handle)
	{
	}
}
//---------------------------------------------------------------------------
}
}
