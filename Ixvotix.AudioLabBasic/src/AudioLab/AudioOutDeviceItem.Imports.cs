/*
 * Native getter and setter for the device name of one alternative-device item, keyed by the item's
 * handle. The getter returns a raw string pointer for the caller to convert and release, and the
 * setter takes a UTF-16 string.
 */
namespace Ixvotix.AudioLab
{
	namespace LocalImports 
	{
		using global::System.Runtime.InteropServices;
		internal class AudioOutDeviceItem
		{
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDeviceItem_o_GetProperty_o_DeviceName", SetLastError = true )]
			public static extern System.IntPtr ALAudioOut_o_TALAudioOutDeviceItem_o_GetProperty_o_DeviceName(
				System.IntPtr _Instance );
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDeviceItem_o_SetProperty_o_DeviceName", SetLastError = true )]
			public static extern void ALAudioOut_o_TALAudioOutDeviceItem_o_SetProperty_o_DeviceName(
				System.IntPtr _Instance, 
				[MarshalAs( UnmanagedType.LPWStr )]string _Value );
		}
	}
}
