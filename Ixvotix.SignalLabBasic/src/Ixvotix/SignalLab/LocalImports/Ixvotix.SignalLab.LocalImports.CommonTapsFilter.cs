/*
 * Declares native imports used by the CommonTapsFilter wrapper for its frequency response and
 * sample rate.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonTapsFilter
    {
        /// <summary>
        /// Returns the native frequency-response pointer that CommonTapsFilter wraps in a
        /// FilterFrequencyResponse.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse", SetLastError = true)]
        public static extern System.IntPtr SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(System.IntPtr _Instance);
        /// <summary>
        /// Read by __VCL_Getter_SampleRate only when no temporary storage exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate", SetLastError = true)]
        public static extern double SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate(System.IntPtr _Instance);
        /// <summary>
        /// Called by the SampleRate setter and by VCL_PopulateFromStorage when a stored value is
        /// flushed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate", SetLastError = true)]
        public static extern void SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(System.IntPtr _Instance, double _Value);
    }
}
