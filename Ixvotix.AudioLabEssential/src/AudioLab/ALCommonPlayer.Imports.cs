/*
 * Declares platform-invoke entry points into a native package for native logger and player-segment
 * instances, each taking the instance handle as its first argument. The segment accessors move
 * StartSample and StopSample as 64-bit values. The logger's FileName setter marshals the string as
 * a null-terminated UTF-16 buffer, while its getter returns a raw pointer for the caller to
 * interpret. SetLastError lets a caller read the native error code through
 * Marshal.GetLastWin32Error after a call.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Logger bindings: InputPin is read and written as an opaque pointer, and Close acts on the
	/// instance handle alone.
	/// </summary>
	internal class CommonLogger
	{
		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern IntPtr ALCommonLogger_o_TALCommonLogger_o_GetProperty_o_InputPin(IntPtr _Instance);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern void ALCommonLogger_o_TALCommonLogger_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern IntPtr ALCommonLogger_o_TALCommonLogger_o_GetProperty_o_FileName(IntPtr _Instance);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern void ALCommonLogger_o_TALCommonLogger_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern void ALCommonLogger_o_TALCommonLogger_o_Method_o_Close(IntPtr _Instance);

	};

	/// <summary>
	/// Segment bindings, called by the managed AudioPlayerSegment when it has a native handle and
	/// no pending storage.
	/// </summary>
	internal class AudioPlayerSegment
	{
		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern long ALCommonPlayer_o_TALAudioPlayerSegment_o_GetProperty_o_StartSample(IntPtr _Instance);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern void ALCommonPlayer_o_TALAudioPlayerSegment_o_SetProperty_o_StartSample(IntPtr _Instance, long _Value);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern long ALCommonPlayer_o_TALAudioPlayerSegment_o_GetProperty_o_StopSample(IntPtr _Instance);

		[DllImport( "VSAudioLabEssentialPkg260.bpl", SetLastError = true )]
		public static extern void ALCommonPlayer_o_TALAudioPlayerSegment_o_SetProperty_o_StopSample(IntPtr _Instance, long _Value);

	};
} // LocalImports
} // Ixvotix
