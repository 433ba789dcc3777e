/*
 * Declares the native entry points that the fader wrapper calls: get and set the value pin
 * pointer, get or set the integer value, and read the maximum and minimum. Every function takes
 * the native instance handle as its first argument.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.AudioLab.LocalImports
{
	class SystemMixerFaderCollectionItem
	{
		#region methods

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_ValuePin(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_SetProperty_o_ValuePin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// The managed getter reaches this only when no buffered value is assigned and the handle
		/// is nonzero.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Value(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_SetProperty_o_Value(System.IntPtr _Instance, int _Value);

		/// <summary>
		/// Max and Min are called with whatever handle the wrapper holds, with no buffered
		/// fallback.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Max(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern int ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Min(System.IntPtr _Instance);

		#endregion methods
	}

}
