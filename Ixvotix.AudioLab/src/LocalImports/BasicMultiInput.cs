/*
 * Declares the native getter and setter for a multi-input component's Threading property, passed
 * as a raw handle; SetLastError keeps the Win32 error for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
// AudioLab.MultiInput.TALBasicMultiInput.Threading
    internal class BasicMultiInput
    {
        // AudioLab.MultiInput.TALBasicMultiInput.Threading
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALMultiInput_o_TALBasicMultiInput_o_GetProperty_o_Threading(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALMultiInput_o_TALBasicMultiInput_o_SetProperty_o_Threading(IntPtr _Instance, IntPtr _Value);

    }
}
