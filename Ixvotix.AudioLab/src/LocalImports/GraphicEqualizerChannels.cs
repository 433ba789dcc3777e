/*
 * Declares the native call that returns how many equalizer channels are active for a collection
 * handle. GraphicEqualizerChannels.ActiveCount calls it on every read.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class GraphicEqualizerChannels
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALGraphicEqualizer_o_TALGraphicEqualizerChannels_o_GetProperty_o_ActiveCount", SetLastError = true)]
		public extern static int ALGraphicEqualizer_o_TALGraphicEqualizerChannels_o_GetProperty_o_ActiveCount(System.IntPtr _Instance);
	}
}
