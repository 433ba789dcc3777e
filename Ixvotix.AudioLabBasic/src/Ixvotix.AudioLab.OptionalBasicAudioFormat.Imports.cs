/*
 * Declares the native getter and setter for the enabled flag of a native optional audio-format
 * instance; the bool uses the default P/Invoke marshaling as a 4-byte Win32 BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace AudioLab
{
namespace LocalImports
{
	class OptionalBasicAudioFormat
	{
		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern bool ALAudioFormat_o_TALOptionalBasicAudioFormat_o_GetProperty_o_Enabled( System.IntPtr _Instance );

		[DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALOptionalBasicAudioFormat_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

	}
}
}
}
