/*
 * Gives the clock component element collection a .NET type tied to a native VCL class name. The
 * static constructor registers that native name against this type's full name. Each instance
 * constructor only forwards its container, property name, handle or source collection to
 * ComponentElements.
 */
using System;
using Vcl;
namespace Ixvotix.SignalLab
{   [System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of clock component elements.")]
public class ClockComponentElements : Ixvotix.SignalLab.ComponentElements
{
	static ClockComponentElements()
	{
		TGlobalMap.RegisterVclName("TLPClockComponentElements", "Ixvotix.SignalLab.ClockComponentElements");
	}
	/// <summary>
	/// Has no body. Calling it forces the static constructor to run first, so the name mapping is
	/// in place before anything looks it up.
	/// </summary>
	public static void ____ForceInit____() {}
	public  ClockComponentElements() : base()
	{
	}
	public  ClockComponentElements(Vcl.IVclContainer container) : base(container)
	{
	}
	public  ClockComponentElements(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
	}
	public  ClockComponentElements(Vcl.IVclContainer container, System.String property_name, ClockComponentElements other) : base(container, property_name, other)
	{
	}
	public  ClockComponentElements(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}
	public  ClockComponentElements(Vcl.IVclContainer container, System.IntPtr handle, ClockComponentElements other) : base(container, handle, other)
	{
	}
	public  ClockComponentElements(System.IntPtr handle) : base(handle)
	{
	}
}
// class ClockComponentElements
}
