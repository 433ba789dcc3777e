/*
 * Declares the native entry points for the boolean meter item: get and set its value pin as a raw
 * pointer, and read its current boolean value. Each takes the native instance handle first, and
 * SetLastError makes the runtime record the native error code after each call.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.AudioLab.LocalImports
{
	class SystemMixerBooleanMeterCollectionItem
	{
		#region methods

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerBooleanMeterCollectionItem_o_GetProperty_o_ValuePin(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern void ALSystemMixer_o_TALSystemMixerBooleanMeterCollectionItem_o_SetProperty_o_ValuePin(System.IntPtr _Instance, System.IntPtr _Value);

		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALSystemMixer_o_TALSystemMixerBooleanMeterCollectionItem_o_GetProperty_o_Value(System.IntPtr _Instance);

		#endregion methods
	}

}
