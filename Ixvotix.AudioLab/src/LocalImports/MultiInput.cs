/*
 * Declares native accessors for a multi-input component's OutputPin and AudioFormat properties.
 * Both values cross the boundary as raw native handles, not managed objects. Each call takes the
 * component's own handle as _Instance, and SetLastError keeps the Win32 error code for
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
// AudioLab.MultiInput.TALMultiInput.OutputPin
    internal class MultiInput
    {
        // AudioLab.MultiInput.TALMultiInput.OutputPin
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALMultiInput_o_TALMultiInput_o_GetProperty_o_OutputPin(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALMultiInput_o_TALMultiInput_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);



        // AudioLab.MultiInput.TALMultiInput.AudioFormat
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALMultiInput_o_TALMultiInput_o_GetProperty_o_AudioFormat(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALMultiInput_o_TALMultiInput_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);

    }
}
