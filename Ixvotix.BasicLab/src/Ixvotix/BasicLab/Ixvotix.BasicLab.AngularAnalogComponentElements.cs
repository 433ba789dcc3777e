/*
 * Collection type for angular analog elements that extends the gauge collection and adds no
 * members of its own, so its behaviour comes from GaugeComponentElements and the classes above it.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of angular analog component elements.")]
	public class AngularAnalogComponentElements : Ixvotix.BasicLab.GaugeComponentElements
	{

		/// <summary>
		/// Pairs TLPAngularAnalogComponentElements with this class's full name in the global map,
		/// once, before the type is first used.
		/// </summary>
		static AngularAnalogComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPAngularAnalogComponentElements", "Ixvotix.BasicLab.AngularAnalogComponentElements");
		}

		/// <summary>
		/// Empty on purpose: calling it touches the type, so the static constructor has already run
		/// by the time it returns.
		/// </summary>
		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public AngularAnalogComponentElements() { }
		public AngularAnalogComponentElements(Vcl.IVclContainer container) : base(container) { }
		public AngularAnalogComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public AngularAnalogComponentElements(Vcl.IVclContainer container, string property_name, AngularAnalogComponentElements other) : base(container, property_name, other) { }
		public AngularAnalogComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public AngularAnalogComponentElements(Vcl.IVclContainer container, IntPtr handle, AngularAnalogComponentElements other) : base(container, handle, other) { }
		public AngularAnalogComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
