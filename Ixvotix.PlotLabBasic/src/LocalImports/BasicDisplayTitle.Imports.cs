/*
 * Declares native entry points for getting and setting a basic title's Font, Text and Align, each
 * taking the native instance handle first. BasicDisplayTitle calls the Text pair directly when a
 * handle exists. Because every import sets SetLastError, Marshal.GetLastWin32Error can be read
 * after a call.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    class BasicDisplayTitle
    {
        /// <summary>
        /// The font travels as a native handle in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLBasicDisplayTitle_o_GetProperty_o_Font(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayTitle_o_SetProperty_o_Font(System.IntPtr _Instance, System.IntPtr _Value);

        /// <summary>
        /// Returns a native string handle; BasicDisplayTitle passes it to
        /// VCL_GetStringFromInstance_Release to get a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLBasicDisplayTitle_o_GetProperty_o_Text(System.IntPtr _Instance);

        /// <summary>
        /// The text is marshalled as a UTF-16 LPWStr, so it reaches the native side as a
        /// null-terminated wide string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayTitle_o_SetProperty_o_Text(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);

        /// <summary>
        /// Align is marshalled as the underlying integer value of ViewAlign.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.PlotLab.ViewAlign SLDataDisplay_o_TSLBasicDisplayTitle_o_GetProperty_o_Align(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayTitle_o_SetProperty_o_Align(System.IntPtr _Instance, Ixvotix.PlotLab.ViewAlign _Value);
    }
}
