/*
 * Declares the native entry points that the managed AudioOutDevice wrapper calls to read and write
 * the device settings object's properties and to run its methods. All of them are exported from
 * one package library. Every function takes the native instance handle as its first argument.
 * Property getters return a raw pointer, which the wrapper converts to a string and releases;
 * setters and methods take managed values that the marshaler converts. SetLastError is on for
 * every import, so Marshal.GetLastWin32Error reports the native call's error code.
 */
namespace Ixvotix.AudioLab
{
	namespace LocalImports 
	{
		using global::System.Runtime.InteropServices;
		internal class AudioOutDevice
		{
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_GetProperty_o_AlternativeDevices", SetLastError = true )]
			public static extern System.IntPtr ALAudioOut_o_TALAudioOutDevice_o_GetProperty_o_AlternativeDevices(
				System.IntPtr _Instance );
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_SetProperty_o_AlternativeDevices", SetLastError = true )]
			public static extern void ALAudioOut_o_TALAudioOutDevice_o_SetProperty_o_AlternativeDevices(
				System.IntPtr _Instance,
				System.IntPtr _Value );
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_GetProperty_o_DeviceName", SetLastError = true )]
			public static extern System.IntPtr ALAudioOut_o_TALAudioOutDevice_o_GetProperty_o_DeviceName(
				System.IntPtr _Instance );
			/// <summary>
			/// The name is passed as a null-terminated UTF-16 string.
			/// </summary>
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_SetProperty_o_DeviceName", SetLastError = true )]
			public static extern void ALAudioOut_o_TALAudioOutDevice_o_SetProperty_o_DeviceName(
				System.IntPtr _Instance, 
				[MarshalAs( UnmanagedType.LPWStr )]string _Value );
			/// <summary>
			/// The result comes back as a COM interface pointer through the out parameter, not as a
			/// return value.
			/// </summary>
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceList", SetLastError = true )]
			public static extern void ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceList(
				System.IntPtr _Instance, 
				[MarshalAs( UnmanagedType.Interface )]out global::Ixvotix.IStringArrayList _o_Result_ );
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceID", SetLastError = true )]
			public static extern uint ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceID(
				System.IntPtr _Instance );
			/// <summary>
			/// With no MarshalAs, the bool return is read as a 4-byte Win32 BOOL.
			/// </summary>
			[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "ALAudioOut_o_TALAudioOutDevice_o_Method_o_ShowDeviceSelctDialog", SetLastError = true )]
			public static extern bool ALAudioOut_o_TALAudioOutDevice_o_Method_o_ShowDeviceSelctDialog(
				System.IntPtr _Instance );
		}
	}
}
