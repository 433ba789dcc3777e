/*
 * Declares the native entry points that read and write a frequency filter's cutoff, each taking
 * the native instance handle; the managed FrequencyFilter calls them only when a handle exists.
 * SetLastError lets Marshal.GetLastWin32Error report the native error after a call.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class FrequencyFilter
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALFrequencyFilter_o_TALFrequencyFilter_o_GetProperty_o_Frequency", SetLastError = true)]
		public extern static double ALFrequencyFilter_o_TALFrequencyFilter_o_GetProperty_o_Frequency(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALFrequencyFilter_o_TALFrequencyFilter_o_SetProperty_o_Frequency", SetLastError = true)]
		public extern static void ALFrequencyFilter_o_TALFrequencyFilter_o_SetProperty_o_Frequency(System.IntPtr _Instance, double _Value);
	}
}
