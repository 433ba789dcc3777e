/*
 * Declares the angular analog element collection as a gauge collection with its own native class
 * name and no added behaviour. Each constructor only forwards to the matching base overload.
 * Ownership by a container, naming under a property, copying from another collection and
 * construction from a native handle are all left to the base.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of angular analog component elements.")]
	public class AngularAnalogComponentElements : GaugeComponentElements
	{
		static AngularAnalogComponentElements()
		{
			TGlobalMap.RegisterVclName(@"TLPAngularAnalogComponentElements", @"Ixvotix.SignalLab.AngularAnalogComponentElements");
		}
		/// <summary>
		/// Its only effect is to run the static constructor and its registration.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public AngularAnalogComponentElements() { }
		public AngularAnalogComponentElements(IVclContainer container) : base(container) { }
		public AngularAnalogComponentElements(IVclContainer container, string property_name) : base(container, property_name) { }
		public AngularAnalogComponentElements(IVclContainer container, string property_name, AngularAnalogComponentElements other) : base(container, property_name, other) { }
		public AngularAnalogComponentElements(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public AngularAnalogComponentElements(IVclContainer container, IntPtr handle, AngularAnalogComponentElements other) : base(container, handle, other) { }
		public AngularAnalogComponentElements(IntPtr handle) : base(handle) { }
	}
}
