/*
 * Declares the native entry points through which the managed MultiWaterfall control reaches its
 * native counterpart in the plot package library. Every function takes the native instance handle
 * as its first argument. The property getters return a raw pointer for the input pins, channels,
 * cursors, channel buttons or data view, and each matching setter takes such a pointer back as the
 * value. The tooltip getter instead takes a channel index and returns a double. Because
 * SetLastError is true, the runtime keeps the native last-error code after each call, readable
 * through Marshal.GetLastWin32Error.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    internal class MultiWaterfall
    {
        /// <summary>
        /// The getter and setter pairs below share one pattern: the getter returns an untyped
        /// pointer, and the setter expects a pointer of the same kind, so a value read from one
        /// property must only be written back to that same property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_InputPins", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_InputPins(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_InputPins", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_Channels", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_Channels(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_Channels", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_Channels(System.IntPtr _Instance, System.IntPtr _Value);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_Cursors", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_Cursors(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_Cursors", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_Cursors(System.IntPtr _Instance, System.IntPtr _Value);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_ChannelButtons", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_ChannelButtons(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_ChannelButtons", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_ChannelButtons(System.IntPtr _Instance, System.IntPtr _Value);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_DataView", SetLastError = true)]
        public static extern System.IntPtr PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_DataView(System.IntPtr _Instance);
    
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_DataView", SetLastError = true)]
        public static extern void PLMultiWaterfall_o_TPLMultiWaterfall_o_SetProperty_o_DataView(System.IntPtr _Instance, System.IntPtr _Value);
    
        /// <summary>
        /// Called by MultiWaterfall.get_ToolTipZValue with the control's own handle; Index is
        /// passed through unchecked, so its valid range is whatever the native side accepts.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSPlotLabPkg260.bpl", EntryPoint = "PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_ToolTipZValue", SetLastError = true)]
        public static extern double PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_ToolTipZValue(System.IntPtr _Instance, int Index);
    
    }
}
