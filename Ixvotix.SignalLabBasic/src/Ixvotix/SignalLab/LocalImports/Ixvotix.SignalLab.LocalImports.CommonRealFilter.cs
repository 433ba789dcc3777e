/*
 * Declares raw native imports that read and replace the output and input pins of a real-valued
 * filter, given its native instance handle.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonRealFilter
    {
        /// <summary>
        /// Pins travel as raw pointers in both directions. SetLastError keeps the native error code
        /// readable after each call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern System.IntPtr SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_InputPin", SetLastError = true)]
        public static extern System.IntPtr SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_InputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_InputPin", SetLastError = true)]
        public static extern void SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
