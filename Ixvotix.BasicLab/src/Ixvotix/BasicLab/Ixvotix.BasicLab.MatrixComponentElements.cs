/*
 * Collection type for matrix elements that derives directly from ComponentElements and adds
 * nothing beyond name registration and constructors.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Component Elements'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Collection of matrix component elements.")]
	public class MatrixComponentElements : Ixvotix.BasicLab.ComponentElements
	{

		/// <summary>
		/// Registers TLPMatrixComponentElements against this class's full name in the global map
		/// before first use.
		/// </summary>
		static MatrixComponentElements()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPMatrixComponentElements", "Ixvotix.BasicLab.MatrixComponentElements");
		}

		/// <summary>
		/// Call this to force the registration above without creating an instance.
		/// </summary>
		public static void ____ForceInit____() {}
		#region Constructor/Destructor
		public MatrixComponentElements() { }
		public MatrixComponentElements(Vcl.IVclContainer container) : base(container) { }
		public MatrixComponentElements(Vcl.IVclContainer container, string property_name) : base(container, property_name) { }
		public MatrixComponentElements(Vcl.IVclContainer container, string property_name, MatrixComponentElements other) : base(container, property_name, other) { }
		public MatrixComponentElements(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { }
		/// <summary>
		/// The handle overloads pass an existing native handle to the base constructor, together
		/// with the container and, optionally, the other instance.
		/// </summary>
		public MatrixComponentElements(Vcl.IVclContainer container, IntPtr handle, MatrixComponentElements other) : base(container, handle, other) { }
		public MatrixComponentElements(IntPtr handle) : base(handle) { }
		#endregion Constructor/Destructor

	}
}
