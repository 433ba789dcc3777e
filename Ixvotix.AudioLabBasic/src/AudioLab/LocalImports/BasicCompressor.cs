/*
 * Declares the native getter and setter for a compressor's output pin, passing both the instance
 * and the pin as raw pointers.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class BasicCompressor
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern System.IntPtr ALBasicCompression_o_TALBasicCompressor_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicCompression_o_TALBasicCompressor_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
	}
}
