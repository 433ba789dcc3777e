/*
 * Declares the native entry points that read and write the buffer size of a native audio-format
 * instance. AudioFormat's BufferSize property calls them with its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace AudioLab
{
namespace LocalImports
{
	class AudioFormat
	{
		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern uint ALAudioFormat_o_TALAudioFormat_o_GetProperty_o_BufferSize( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALAudioFormat_o_SetProperty_o_BufferSize( System.IntPtr _Instance, uint _Value );

	}
}
}
}
