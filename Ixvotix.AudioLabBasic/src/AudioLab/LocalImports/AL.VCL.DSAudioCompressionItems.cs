/*
 * Declares native getter and setter pairs for four properties of a single compression item:
 * channels, bits per sample, samples per second and channel mask. Each getter takes the item's
 * handle and returns the value, and each setter takes the handle and the new value. SamplesPerSec
 * is marshalled as an unsigned 32-bit integer, and the other three are signed.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports {
    class DSAudioCompressionItem {
        [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_Channels( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_Channels( IntPtr _Instance, int _Value );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_BitsPerSample( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_BitsPerSample( IntPtr _Instance, int _Value );

		/// <summary>
		/// This property is unsigned, so its range is 0 to 4294967295, unlike the int properties
		/// beside it.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern uint ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_SamplesPerSec( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_SamplesPerSec( IntPtr _Instance, uint _Value );

		/// <summary>
		/// The mask crosses as a signed int, so a value with the top bit set reads back as negative
		/// in managed code.
		/// </summary>
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int ALDSCompression_o_TALDSAudioCompressionItem_o_GetProperty_o_ChannelMask( IntPtr _Instance );

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern void ALDSCompression_o_TALDSAudioCompressionItem_o_SetProperty_o_ChannelMask( IntPtr _Instance, int _Value );

    }
}
