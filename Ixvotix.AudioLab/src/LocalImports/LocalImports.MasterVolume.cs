/*
 * Declares the raw P/Invoke entry points that the MasterVolume component uses to read and write
 * its native instance. Each function takes the native instance handle as its first argument.
 * Getters return the value, and setters take it as the second argument. The pin-list and device
 * accessors exchange IntPtr handles rather than managed objects, while the channel count and
 * refresh interval are passed as uint. SetLastError is set on every import, so
 * Marshal.GetLastWin32Error can be read right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class MasterVolume
	{
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern IntPtr ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_VolumePins( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_VolumePins( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern IntPtr ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_MeterPins( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_MeterPins( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern IntPtr ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_Device( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_Device( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern uint ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_NumChannels( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_NumChannels( IntPtr _Instance, uint _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern uint ALMasterVolume_o_TALMasterVolume_o_GetProperty_o_RefreshInterval( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_SetProperty_o_RefreshInterval( IntPtr _Instance, uint _Value );
		/// <summary>
		/// The channel index is an unsigned 32-bit value and the volume is a double. Neither is
		/// range-checked on the managed side; the MasterVolume wrapper passes both through
		/// unchanged.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_Method_o_SetChannelVolume_o_Cardinal_o_Real( IntPtr _Instance, uint AChannelIndex, double AValue );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern double ALMasterVolume_o_TALMasterVolume_o_Method_o_GetChannelVolume_o_Cardinal( IntPtr _Instance, uint AChannelIndex );
		/// <summary>
		/// Whole-device counterpart of the per-channel pair above: it takes and returns a double,
		/// with no channel index.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALMasterVolume_o_TALMasterVolume_o_Method_o_SetVolume_o_Real( IntPtr _Instance, double AValue );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern double ALMasterVolume_o_TALMasterVolume_o_Method_o_GetVolume( IntPtr _Instance );
	}
}
