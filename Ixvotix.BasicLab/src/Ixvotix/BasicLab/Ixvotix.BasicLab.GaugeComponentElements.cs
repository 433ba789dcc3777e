/*
 * Gauge collection type that sits between ComponentElements and the angular and linear analog
 * collections; it adds nothing beyond name registration and constructors.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of gauge component elements.")]
	public class GaugeComponentElements : Ixvotix.BasicLab.ComponentElements
	{

		/// <summary>
		/// Static constructor pairs TLPGaugeComponentElements with this class's full name in
		/// Vcl.TGlobalMap.
		/// </summary>
		static GaugeComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPGaugeComponentElements", "Ixvotix.BasicLab.GaugeComponentElements");
		}

		/// <summary>
		/// Calling this no-op guarantees the registration above has run, since any static member
		/// access triggers the static constructor.
		/// </summary>
		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public GaugeComponentElements() { }
		public GaugeComponentElements(Vcl.IVclContainer container) : base(container) { }
		public GaugeComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public GaugeComponentElements(Vcl.IVclContainer container, string property_name, GaugeComponentElements other) : base(container, property_name, other) { }
		public GaugeComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public GaugeComponentElements(Vcl.IVclContainer container, IntPtr handle, GaugeComponentElements other) : base(container, handle, other) { }
		public GaugeComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
