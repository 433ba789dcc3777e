using System;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Entry points into the native package; each getter and setter takes the native instance
	/// handle as its first argument, so a handle of zero must not be passed.
	/// </summary>
	class RealToAudio
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_OutputPin(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_InputPins(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_InputPins(IntPtr _Instance, IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_AudioFormat(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Marshalled with the default bool rules for platform invoke, so the native side must use
		/// a four-byte boolean for the value to read correctly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern bool ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_Normalize(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_Normalize(IntPtr _Instance, bool _Value);

	}

}
