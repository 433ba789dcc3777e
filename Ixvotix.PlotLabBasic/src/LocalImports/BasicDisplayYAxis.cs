/*
 * Declares native getter and setter entry points for the basic display's Y axis alignment. Each
 * passes the native object handle as _Instance and the value as a ViewAlign enum.
 */
namespace Ixvotix.PlotLab.LocalImports
{
internal class BasicDisplayYAxis
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayYAxis_o_GetProperty_o_Align", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern Ixvotix.PlotLab.ViewAlign SLDataDisplay_o_TSLBasicDisplayYAxis_o_GetProperty_o_Align (System.IntPtr _Instance);


	/// <summary>
	/// The enum crosses as its underlying integer value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayYAxis_o_SetProperty_o_Align", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLBasicDisplayYAxis_o_SetProperty_o_Align (System.IntPtr _Instance, Ixvotix.PlotLab.ViewAlign _Value);
}

}
