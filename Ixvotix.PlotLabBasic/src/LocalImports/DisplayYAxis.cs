/*
 * Declares native getter and setter entry points for a display Y axis's scale mode. Each passes
 * the native handle as _Instance, and ScaleMode is marshaled as its underlying integer.
 */
namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayYAxis
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayYAxis_o_GetProperty_o_ScaleMode", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern Ixvotix.PlotLab.ScaleMode SLDataDisplay_o_TSLDisplayYAxis_o_GetProperty_o_ScaleMode (System.IntPtr _Instance);


	/// <summary>
	/// The setter returns nothing, so any rejection by native code is not reported through this
	/// signature.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayYAxis_o_SetProperty_o_ScaleMode", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayYAxis_o_SetProperty_o_ScaleMode (System.IntPtr _Instance, Ixvotix.PlotLab.ScaleMode _Value);

}
}
