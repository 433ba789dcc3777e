/*
 * Declares P/Invoke entry points for the native marker-line object. Each getter takes the instance
 * handle and each setter takes the handle plus a value. Color crosses the boundary as an int, and
 * the managed wrapper converts it to and from System.Drawing.Color. SetLastError=true lets callers
 * read the native error code with Marshal.GetLastWin32Error right after a call. The bool
 * parameters and results use the default P/Invoke marshaling, a 4-byte Win32 BOOL.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class WaterfallMarkerGroupLine
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Visible")]
        public static extern bool SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Visible(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Visible")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Visible(System.IntPtr _Instance, bool _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_UsePointsColor")]
        public static extern bool SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_UsePointsColor(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_UsePointsColor")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_UsePointsColor(System.IntPtr _Instance, bool _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Color")]
        public static extern int SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Color(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Color")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Color(System.IntPtr _Instance, int _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Width")]
        public static extern int SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Width(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true, EntryPoint = "SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Width")]
        public static extern void SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Width(System.IntPtr _Instance, int _Value);
    }
}
