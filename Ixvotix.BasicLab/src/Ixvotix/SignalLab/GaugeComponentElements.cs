/*
 * Declares a gauge collection type that adds no members to ComponentElements. It registers its own
 * native class name in a static constructor, and each constructor passes its arguments straight to
 * the matching base constructor.
 */
using System;
using Vcl;
using System.ComponentModel;

#region Ixvotix.SignalLab.GaugeComponentElements

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Collection of gauge component elements.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of gauge component elements.")]
public class GaugeComponentElements : Ixvotix.SignalLab.ComponentElements
{
	/// <summary>
	/// Executes once, before first use, and maps the native class name to this type's full name
	/// through Vcl.TGlobalMap.
	/// </summary>
	static GaugeComponentElements()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGaugeComponentElements", "Ixvotix.SignalLab.GaugeComponentElements" );
	}

	/// <summary>
	/// Calling this empty method is enough to make the static constructor run. It hides the
	/// inherited method of the same name.
	/// </summary>
	new public static void ____ForceInit____() {}

	public GaugeComponentElements()
	{
	}
	public GaugeComponentElements( Vcl.IVclContainer container ) : base( container )
	{
	}
	public GaugeComponentElements( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}
	public GaugeComponentElements( Vcl.IVclContainer container, string property_name, GaugeComponentElements other ) : base( container, property_name, other )
	{
	}
	public GaugeComponentElements( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}
	public GaugeComponentElements( Vcl.IVclContainer container, System.IntPtr handle, GaugeComponentElements other ) : base( container, handle, other )
	{
	}
	public GaugeComponentElements( System.IntPtr handle ) : base( handle )
	{
	}
} //class Ixvotix.SignalLab.GaugeComponentElements
}
#endregion // Class Ixvotix.SignalLab.GaugeComponentElements
