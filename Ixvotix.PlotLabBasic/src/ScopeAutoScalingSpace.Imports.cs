/*
 * Declares the native entry points that the space settings wrapper uses to read and write Space
 * and Threshold on a live native object. Each call takes the native instance pointer first, and
 * both values cross as 32-bit unsigned integers.
 */
namespace Ixvotix.PlotLab
{
    namespace LocalImports
    {
        /// <summary>
        /// SetLastError = true keeps the native last-error code after each call for
        /// Marshal.GetLastWin32Error.
        /// </summary>
        internal class ScopeAutoScalingSpace
        {
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern uint SLScope_o_TSLScopeAutoScalingSpace_o_GetProperty_o_Space(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScalingSpace_o_SetProperty_o_Space(System.IntPtr _Instance, uint _Value);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern uint SLScope_o_TSLScopeAutoScalingSpace_o_GetProperty_o_Threshold(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScalingSpace_o_SetProperty_o_Threshold(System.IntPtr _Instance, uint _Value);
        }
    }
}
