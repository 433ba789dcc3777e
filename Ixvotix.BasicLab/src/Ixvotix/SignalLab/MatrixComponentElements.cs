/*
 * Registers the native collection class name for this managed type and adds nothing else to
 * ComponentElements. Every constructor passes its arguments unchanged to the matching base
 * constructor.
 */
using System;
using Vcl;
namespace Ixvotix.SignalLab
{   [System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of matrix component elements.")]
public class MatrixComponentElements : Ixvotix.SignalLab.ComponentElements
{
	static MatrixComponentElements()
	{
		TGlobalMap.RegisterVclName("TLPMatrixComponentElements", "Ixvotix.SignalLab.MatrixComponentElements");
	}
	/// <summary>
	/// Empty; calling it runs the static constructor and so the name registration.
	/// </summary>
	public static void ____ForceInit____() {}
	public  MatrixComponentElements() : base()
	{
	}
	public  MatrixComponentElements(Vcl.IVclContainer container) : base(container)
	{
	}
	public  MatrixComponentElements(Vcl.IVclContainer container, System.String property_name) : base(container, property_name)
	{
	}
	public  MatrixComponentElements(Vcl.IVclContainer container, System.String property_name, MatrixComponentElements other) : base(container, property_name, other)
	{
	}
	public  MatrixComponentElements(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
	{
	}
	public  MatrixComponentElements(Vcl.IVclContainer container, System.IntPtr handle, MatrixComponentElements other) : base(container, handle, other)
	{
	}
	public  MatrixComponentElements(System.IntPtr handle) : base(handle)
	{
	}
}
// class MatrixComponentElements
}
