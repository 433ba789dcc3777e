/*
 * Binds the native class TLPAngularAnalogComponentElements to this managed collection type and
 * adds nothing to GaugeComponentElements; every constructor passes its arguments straight to the
 * matching base constructor.
 */
using System;
using Vcl;
namespace Ixvotix.SignalLab
{   [System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of angular analog component elements.")]
public class AngularAnalogComponentElements : Ixvotix.SignalLab.GaugeComponentElements
{
	/// <summary>
	/// Runs once, before the type is first used, and records the native-to-managed class name pair
	/// in TGlobalMap.
	/// </summary>
	static AngularAnalogComponentElements()
	{
		TGlobalMap.RegisterVclName("TLPAngularAnalogComponentElements", "Ixvotix.SignalLab.AngularAnalogComponentElements");
	}
	/// <summary>
	/// The body is empty because touching any static member makes the static constructor run first.
	/// </summary>
	public static void ____ForceInit____() {}
	public  AngularAnalogComponentElements() : base()
	{
	}
	public  AngularAnalogComponentElements(Vcl.IVclContainer container) : base(container)
	{
	}
	public  AngularAnalogComponentElements(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
	}
	public  AngularAnalogComponentElements(Vcl.IVclContainer container, System.String property_name, AngularAnalogComponentElements other) : base(container, property_name, other)
	{
	}
	public  AngularAnalogComponentElements(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}
	public  AngularAnalogComponentElements(Vcl.IVclContainer container, System.IntPtr handle, AngularAnalogComponentElements other) : base(container, handle, other)
	{
	}
	public  AngularAnalogComponentElements(System.IntPtr handle) : base(handle)
	{
	}
}
// class AngularAnalogComponentElements
}
