/*
 * Declares the native getter and setter for the X and Y output pin lists of a single waterfall
 * cursor. Each call takes the native cursor handle first; the getters return the pin list as an
 * untyped pointer and the setters take one back, and SetLastError makes the runtime keep the
 * native error code after each call.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class MultiWaterfallCursor
    {
        /// <summary>
        /// X and Y pins are separate lists, so each axis is read or replaced on its own.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_GetProperty_o_XOutputPins", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_GetProperty_o_XOutputPins(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_SetProperty_o_XOutputPins", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_SetProperty_o_XOutputPins(System.IntPtr _Instance, System.IntPtr _Value);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_GetProperty_o_YOutputPins", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_GetProperty_o_YOutputPins(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_SetProperty_o_YOutputPins", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfallCursor_o_SetProperty_o_YOutputPins(System.IntPtr _Instance, System.IntPtr _Value);
    
    }
}
