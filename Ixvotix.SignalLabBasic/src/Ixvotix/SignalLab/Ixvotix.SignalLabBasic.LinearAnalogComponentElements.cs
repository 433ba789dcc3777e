/*
 * Declares the linear analog element collection: a gauge collection that adds nothing but its own
 * registered native class name, with every constructor passing straight to the base. The overloads
 * cover a bare collection, one owned by a container under a property name, one copied from another
 * collection, and one built from a native handle.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of linear analog component elements.")]
	public class LinearAnalogComponentElements : GaugeComponentElements
	{
		static LinearAnalogComponentElements()
		{
			TGlobalMap.RegisterVclName(@"TLPLinearAnalogComponentElements", @"Ixvotix.SignalLab.LinearAnalogComponentElements");
		}
		/// <summary>
		/// Empty; calling it runs the static constructor.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public LinearAnalogComponentElements() { }
		public LinearAnalogComponentElements(IVclContainer container) : base(container) { }
		public LinearAnalogComponentElements(IVclContainer container, string property_name) : base(container, property_name) { }
		public LinearAnalogComponentElements(IVclContainer container, string property_name, LinearAnalogComponentElements other) : base(container, property_name, other) { }
		public LinearAnalogComponentElements(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public LinearAnalogComponentElements(IVclContainer container, IntPtr handle, LinearAnalogComponentElements other) : base(container, handle, other) { }
		public LinearAnalogComponentElements(IntPtr handle) : base(handle) { }
	}
}
