/*
 * Declares the native getter and setter for an optional audio format's Enabled flag, passed as a
 * Boolean.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class OptionalAudioFormat
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.Boolean ALAudioFormat_o_TALOptionalAudioFormat_o_GetProperty_o_Enabled(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALAudioFormat_o_TALOptionalAudioFormat_o_SetProperty_o_Enabled(System.IntPtr _Instance, System.Boolean _Value);
	}
}
