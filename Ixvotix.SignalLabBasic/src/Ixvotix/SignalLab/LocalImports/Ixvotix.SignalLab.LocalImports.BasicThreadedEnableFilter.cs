/*
 * Declares raw imports from the native package that read and write the enable pin and the Enabled
 * flag of a threaded enable filter, given its native instance handle.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class BasicThreadedEnableFilter
    {
        /// <summary>
        /// Pins cross the boundary as raw pointers: the getter returns a native pin handle and the
        /// setter takes one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_EnablePin", SetLastError = true)]
        public static extern System.IntPtr SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_EnablePin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_EnablePin", SetLastError = true)]
        public static extern void SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_EnablePin(System.IntPtr _Instance, System.IntPtr _Value);
        /// <summary>
        /// bool is marshalled by default as a 4-byte Win32 BOOL in both directions. SetLastError
        /// lets Marshal.GetLastWin32Error read the native error afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled", SetLastError = true)]
        public static extern bool SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled", SetLastError = true)]
        public static extern void SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
    }
}
