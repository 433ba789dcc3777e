/*
 * Collection type for clock elements. It derives straight from ComponentElements rather than the
 * gauge collection, and adds only name registration and forwarding constructors.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of clock component elements.")]
	public class ClockComponentElements : Ixvotix.BasicLab.ComponentElements
	{

		/// <summary>
		/// Registers TLPClockComponentElements against this class's full name in Vcl.TGlobalMap
		/// before first use.
		/// </summary>
		static ClockComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPClockComponentElements", "Ixvotix.BasicLab.ClockComponentElements");
		}

		/// <summary>
		/// Invoking this empty method forces the static registration above to have run.
		/// </summary>
		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public ClockComponentElements() { }
		public ClockComponentElements(Vcl.IVclContainer container) : base(container) { }
		public ClockComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public ClockComponentElements(Vcl.IVclContainer container, string property_name, ClockComponentElements other) : base(container, property_name, other) { }
		public ClockComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public ClockComponentElements(Vcl.IVclContainer container, IntPtr handle, ClockComponentElements other) : base(container, handle, other) { }
		public ClockComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
