/*
 * Declares native entry points for reading a modes collection through its instance pointer: Count
 * returns the number of entries, and Modes returns the native pointer at an index.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class AudioModes
	{
		[DllImport("VSAudioLabEssentialPkgD16.bpl", EntryPoint = "ALDSAudioIn_o_TALAudioModes_o_GetProperty_o_Modes", SetLastError = true)]
		public extern static IntPtr ALDSAudioIn_o_TALAudioModes_o_GetProperty_o_Modes(IntPtr _Instance, int Index);

		[DllImport("VSAudioLabEssentialPkgD16.bpl", EntryPoint = "ALDSAudioIn_o_TALAudioModes_o_GetProperty_o_Count", SetLastError = true)]
		public extern static int ALDSAudioIn_o_TALAudioModes_o_GetProperty_o_Count(IntPtr _Instance);
	}
}
