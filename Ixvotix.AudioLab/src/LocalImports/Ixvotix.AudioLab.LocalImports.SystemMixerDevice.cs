/*
 * Declares P/Invoke bindings to one native package, each mapping a static method to a named export
 * of the mixer device object. Three of the bindings handle AlternativeDevices and OpenedDeviceName
 * and pass the values as raw nint, while DeviceName is read as nint and written as a string.
 * SetLastError is set on each binding, so a caller can read the native error with
 * Marshal.GetLastWin32Error right after a call.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points exported by the native package; every call takes the native instance
	/// handle as its first argument.
	/// </summary>
	class SystemMixerDevice
	{
		/// <summary>
		/// Returns a raw native pointer. The setter below also takes a raw pointer, and the caller
		/// must handle wrapping it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_AlternativeDevices", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_AlternativeDevices(nint _Instance);
		
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_SetProperty_o_AlternativeDevices", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerDevice_o_SetProperty_o_AlternativeDevices(nint _Instance, nint _Value);
		
		/// <summary>
		/// The getter returns a pointer rather than a string, so the caller must convert it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_DeviceName", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_DeviceName(nint _Instance);
		
		/// <summary>
		/// The device name is marshalled as a UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_SetProperty_o_DeviceName", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerDevice_o_SetProperty_o_DeviceName(nint _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]System.String _Value);
		
		/// <summary>
		/// Read-only: there is no matching setter export.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_OpenedDeviceName", SetLastError=true)]
		public static extern nint ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_OpenedDeviceName(nint _Instance);
		
		/// <summary>
		/// The native side returns the device list as an IStringArrayList through an out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_GetDeviceList", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_GetDeviceList(nint _Instance, out Ixvotix.IStringArrayList _o_Result_);
		
		/// <summary>
		/// The EntryPoint must match the native export name character for character. Otherwise the
		/// first call throws EntryPointNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_ShowDeviceSelctDialog", SetLastError=true)]
		public static extern System.Boolean ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_ShowDeviceSelctDialog(nint _Instance);
		
	}
}
