/*
 * Collection type for linear analog elements, a sibling of the angular analog collection under
 * GaugeComponentElements, with only registration and forwarding constructors.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of linear analog component elements.")]
	public class LinearAnalogComponentElements : Ixvotix.BasicLab.GaugeComponentElements
	{

		/// <summary>
		/// Pairs TLPLinearAnalogComponentElements with this type's full name once, before any
		/// instance or static member is used.
		/// </summary>
		static LinearAnalogComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPLinearAnalogComponentElements", "Ixvotix.BasicLab.LinearAnalogComponentElements");
		}

		/// <summary>
		/// No-op entry point whose only effect is to trigger the static constructor.
		/// </summary>
		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public LinearAnalogComponentElements() { }
		public LinearAnalogComponentElements(Vcl.IVclContainer container) : base(container) { }
		public LinearAnalogComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		/// <summary>
		/// The other argument is handed to the base constructor as is; how it is used is decided
		/// there.
		/// </summary>
		public LinearAnalogComponentElements(Vcl.IVclContainer container, string property_name, LinearAnalogComponentElements other) : base(container, property_name, other) { }
		public LinearAnalogComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public LinearAnalogComponentElements(Vcl.IVclContainer container, IntPtr handle, LinearAnalogComponentElements other) : base(container, handle, other) { }
		public LinearAnalogComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
