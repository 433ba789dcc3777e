/*
 * Declares one native import that reads a common filter's sample rate as a double from its
 * instance handle.
 */
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonFilter
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate", SetLastError = true)]
        public static extern double SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate(System.IntPtr _Instance);
    }
}
