/*
 * Declares native entry points that read and write the input pin, clock output pin, master-pumping
 * value and Enabled flag of a native audio-output object, each addressed by its instance pointer.
 * Pins and MasterPumping cross the boundary as raw pointers, and Enabled as a Boolean.
 * SetLastError is set on each call, so a caller can read the native error code through
 * Marshal.GetLastWin32Error right after it.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class BasicAudioOut
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ALBasicAudioOut_o_TALBasicAudioOut_o_GetProperty_o_InputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicAudioOut_o_TALBasicAudioOut_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ALBasicAudioOut_o_TALBasicAudioOut_o_GetProperty_o_ClockOutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicAudioOut_o_TALBasicAudioOut_o_SetProperty_o_ClockOutputPin(System.IntPtr _Instance, System.IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ALBasicAudioOut_o_TALBasicAudioOut_o_GetProperty_o_MasterPumping(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicAudioOut_o_TALBasicAudioOut_o_SetProperty_o_MasterPumping(System.IntPtr _Instance, System.IntPtr _Value);
		/// <summary>
		/// With default marshalling, System.Boolean crosses as a four-byte Win32 BOOL, so the
		/// native side must use that size for both the getter and the setter below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.Boolean ALBasicAudioOut_o_TALBasicAudioOut_o_GetProperty_o_Enabled(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicAudioOut_o_TALBasicAudioOut_o_SetProperty_o_Enabled(System.IntPtr _Instance, System.Boolean _Value);
	}
}
