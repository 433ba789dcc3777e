/*
 * Declares the matrix element collection, another direct child of the base element collection. It
 * holds no state of its own. The static constructor records its native class name in the global
 * map, and all seven constructors hand their arguments to the base overload with the same
 * signature.
 */
using System;
using System.Support;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description(@"Collection of matrix component elements.")]
	public class MatrixComponentElements : ComponentElements
	{
		static MatrixComponentElements()
		{
			TGlobalMap.RegisterVclName(@"TLPMatrixComponentElements", @"Ixvotix.SignalLab.MatrixComponentElements");
		}
		/// <summary>
		/// Calling it only runs the static constructor.
		/// </summary>
		public static new void ____ForceInit____() {
		}
		public MatrixComponentElements() { }
		public MatrixComponentElements(IVclContainer container) : base(container) { }
		public MatrixComponentElements(IVclContainer container, string property_name) : base(container, property_name) { }
		public MatrixComponentElements(IVclContainer container, string property_name, MatrixComponentElements other) : base(container, property_name, other) { }
		public MatrixComponentElements(IVclContainer container, IntPtr handle) : base(container, handle) { }
		public MatrixComponentElements(IVclContainer container, IntPtr handle, MatrixComponentElements other) : base(container, handle, other) { }
		public MatrixComponentElements(IntPtr handle) : base(handle) { }
	}
}
