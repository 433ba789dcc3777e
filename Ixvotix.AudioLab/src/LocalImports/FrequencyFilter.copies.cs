/*
 * Declares the native getter and setter for a frequency filter's Frequency, a double passed by
 * value; each call takes the component's native handle as _Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
// AudioLab.FrequencyFilter.TALFrequencyFilter.Frequency
    internal class FrequencyFilter
    {
        // AudioLab.FrequencyFilter.TALFrequencyFilter.Frequency
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern double ALFrequencyFilter_o_TALFrequencyFilter_o_GetProperty_o_Frequency(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALFrequencyFilter_o_TALFrequencyFilter_o_SetProperty_o_Frequency(IntPtr _Instance, double _Value);

    }
}
