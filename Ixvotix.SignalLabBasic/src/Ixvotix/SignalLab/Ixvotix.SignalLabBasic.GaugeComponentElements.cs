/*
 * Declares the gauge element collection type, which the linear and angular analog collections
 * derive from. It adds no members and only forwards each constructor to the base collection. Its
 * static constructor records the native class name in the global map once, before the type is
 * first used.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of gauge component elements.")]
	public class GaugeComponentElements : ComponentElements
	{
		static GaugeComponentElements()
		{
			TGlobalMap.RegisterVclName(@"TLPGaugeComponentElements", @"Ixvotix.SignalLab.GaugeComponentElements");
		}
		/// <summary>
		/// Empty; calling it only triggers the static constructor and its registration.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public GaugeComponentElements() { }
		public GaugeComponentElements(IVclContainer container) : base(container) { }
		public GaugeComponentElements(IVclContainer container, string property_name) : base(container, property_name) { }
		public GaugeComponentElements(IVclContainer container, string property_name, GaugeComponentElements other) : base(container, property_name, other) { }
		public GaugeComponentElements(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public GaugeComponentElements(IVclContainer container, IntPtr handle, GaugeComponentElements other) : base(container, handle, other) { }
		public GaugeComponentElements(IntPtr handle) : base(handle) { }
	}
}
