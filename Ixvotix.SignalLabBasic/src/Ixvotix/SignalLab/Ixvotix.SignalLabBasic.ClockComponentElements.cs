/*
 * Declares the clock element collection, which derives directly from the base element collection
 * rather than from the gauge one. It registers its native class name in the static constructor and
 * forwards every constructor unchanged.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of clock component elements.")]
	public class ClockComponentElements : ComponentElements
	{
		static ClockComponentElements()
		{
			TGlobalMap.RegisterVclName(@"TLPClockComponentElements", @"Ixvotix.SignalLab.ClockComponentElements");
		}
		/// <summary>
		/// Empty; calling it forces the static constructor, so the name pairing is recorded before
		/// any instance exists.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public ClockComponentElements() { }
		public ClockComponentElements(IVclContainer container) : base(container) { }
		public ClockComponentElements(IVclContainer container, string property_name) : base(container, property_name) { }
		public ClockComponentElements(IVclContainer container, string property_name, ClockComponentElements other) : base(container, property_name, other) { }
		public ClockComponentElements(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public ClockComponentElements(IVclContainer container, IntPtr handle, ClockComponentElements other) : base(container, handle, other) { }
		public ClockComponentElements(IntPtr handle) : base(handle) { }
	}
}
