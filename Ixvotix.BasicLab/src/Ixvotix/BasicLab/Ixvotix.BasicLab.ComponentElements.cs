/*
 * Root collection type for component elements, deriving from Vcl.VclComponentCollection; the
 * gauge, clock and matrix collections build on it.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of component elements.")]
	public class ComponentElements : Vcl.VclComponentCollection
	{

		/// <summary>
		/// Registers TLPComponentElements with this class's full name in the global map the first
		/// time the type is touched.
		/// </summary>
		static ComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPComponentElements", "Ixvotix.BasicLab.ComponentElements");
		}

		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public ComponentElements() { }
		public ComponentElements(Vcl.IVclContainer container) : base(container) { }
		public ComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public ComponentElements(Vcl.IVclContainer container, string property_name, ComponentElements other) : base(container, property_name, other) { }
		/// <summary>
		/// These two overloads attach to an existing native handle; every overload forwards its
		/// arguments unchanged to the base constructor.
		/// </summary>
		public ComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		public ComponentElements(Vcl.IVclContainer container, IntPtr handle, ComponentElements other) : base(container, handle, other) { }
		public ComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
