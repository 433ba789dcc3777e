/*
 * Declares P/Invoke getters and setters for the native marker position's X and Y. Each takes the
 * instance handle and passes the coordinate as a double. SetLastError=true keeps the native error
 * code readable after each call.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class WaterfallMarkerPosition
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_X")]
        public static extern double SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_X(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_X")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_X(System.IntPtr _Instance, double _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_Y")]
        public static extern double SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_Y(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_Y")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_Y(System.IntPtr _Instance, double _Value);
    }
}
