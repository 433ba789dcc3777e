/*
 * Declares the native AddAt entry point, which takes the list handle and two doubles and returns
 * the new item's pointer.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class WaterfallMarkers
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkers_o_Method_o_AddAt_o_Real_o_Real")]
        public static extern System.IntPtr SLWaterfall_o_TSLWaterfallMarkers_o_Method_o_AddAt_o_Real_o_Real(System.IntPtr _Instance, double X, double Y);
    }
}
