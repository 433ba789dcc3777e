/*
 * Declares the native entry points that the auto-scaling wrapper calls to read and write its
 * settings on a live native object. Every function takes the native instance pointer first, and
 * each setter adds the new value. SpaceAbove and SpaceBelow cross as pointer-sized values, while
 * the two flags and the history count cross as plain values.
 */
namespace Ixvotix.PlotLab
{
    namespace LocalImports
    {
        /// <summary>
        /// Holds only static extern declarations. SetLastError = true makes the runtime save the
        /// native last-error code after each call, so Marshal.GetLastWin32Error can read it.
        /// </summary>
        internal class ScopeAutoScaling
        {
            /// <summary>
            /// Both SpaceAbove functions return or accept a pointer-sized value, not a number.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern System.IntPtr SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_SpaceAbove(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_SpaceAbove(System.IntPtr _Instance, System.IntPtr _Value);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern System.IntPtr SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_SpaceBelow(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_SpaceBelow(System.IntPtr _Instance, System.IntPtr _Value);
            /// <summary>
            /// Default P/Invoke marshaling passes this bool as a 4-byte Win32 BOOL, in this getter
            /// and in the setters below.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern bool SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_EnabledMin(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_EnabledMin(System.IntPtr _Instance, bool _Value);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern bool SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_EnabledMax(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_EnabledMax(System.IntPtr _Instance, bool _Value);
            /// <summary>
            /// MaxHistory crosses as a 32-bit unsigned integer, the same type as the uint property
            /// in the wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern uint SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_MaxHistory(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_MaxHistory(System.IntPtr _Instance, uint _Value);
        }
    }
}
