/*
 * Declares the native entry points for the basic display's X axis: reading and writing its
 * alignment as a ViewAlign and reading its sample count. Each function takes the native object
 * handle as _Instance.
 */
namespace Ixvotix.PlotLab.LocalImports
{
internal class BasicDisplayXAxis
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayXAxis_o_GetProperty_o_Align", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern Ixvotix.PlotLab.ViewAlign SLDataDisplay_o_TSLBasicDisplayXAxis_o_GetProperty_o_Align (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayXAxis_o_SetProperty_o_Align", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLBasicDisplayXAxis_o_SetProperty_o_Align (System.IntPtr _Instance, Ixvotix.PlotLab.ViewAlign _Value);


	/// <summary>
	/// Only a getter is declared for Samples, so the count can be read through this class but not
	/// set.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayXAxis_o_GetProperty_o_Samples", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern int SLDataDisplay_o_TSLBasicDisplayXAxis_o_GetProperty_o_Samples (System.IntPtr _Instance);

}

}
