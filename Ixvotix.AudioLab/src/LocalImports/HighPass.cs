/*
 * Declares the native getter and setter for a high-pass filter's frequency, keyed by instance
 * handle, in the same shape as the frequency filter bindings. SetLastError keeps the native error
 * code readable after each call.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class HighPass
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALHighPass_o_TALHighPass_o_GetProperty_o_Frequency", SetLastError = true)]
		public extern static double ALHighPass_o_TALHighPass_o_GetProperty_o_Frequency(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALHighPass_o_TALHighPass_o_SetProperty_o_Frequency", SetLastError = true)]
		public extern static void ALHighPass_o_TALHighPass_o_SetProperty_o_Frequency(System.IntPtr _Instance, double _Value);
	}
}
