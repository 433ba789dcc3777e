/*
 * Declares the native exports for the audio compression settings object. Each export takes that
 * object's handle first, and SetLastError lets callers read the native error code afterwards
 * through Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports {
    class DSAudioCompression {
        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
        public static extern IntPtr ALDSCompression_o_TALDSAudioCompression_o_GetProperty_o_Compressions( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompression_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The string list comes back through an out interface parameter, which the managed wrapper
		/// converts to a string array.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompression_o_Method_o_GetCompressorList( IntPtr _Instance,out Ixvotix.IStringArrayList _o_Result_ );

    }
}
