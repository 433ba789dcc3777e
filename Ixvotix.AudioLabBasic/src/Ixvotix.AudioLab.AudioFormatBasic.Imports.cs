/*
 * Declares the native getter and setter pairs for channel count, bits, sample rate and channel
 * mask of a native audio-format instance. Each takes the instance pointer, and AudioFormatBasic
 * calls them only when its handle is non-zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace AudioLab
{
namespace LocalImports
{
	class AudioFormatBasic
	{
		/// <summary>
		/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
		/// after a call.
		/// </summary>
		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern uint ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_Channels( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_Channels( System.IntPtr _Instance, uint _Value );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern uint ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_Bits( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_Bits( System.IntPtr _Instance, uint _Value );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern uint ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_SampleRate( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_SampleRate( System.IntPtr _Instance, uint _Value );

		/// <summary>
		/// The channel mask crosses as a signed int, unlike the three uint values; AudioFormatBasic
		/// converts it with Speakers.AsInt() and the Speakers int constructor.
		/// </summary>
		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern int ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_ChannelMask( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_ChannelMask( System.IntPtr _Instance, int _Value );

	}
}
}
}
