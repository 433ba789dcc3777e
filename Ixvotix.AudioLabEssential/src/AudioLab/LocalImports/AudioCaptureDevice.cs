/*
 * Declares the native entry points for the capture-device object. Each one takes the native
 * instance pointer as its first argument, and the managed AudioCaptureDevice calls them once it
 * has a handle. The AlternativeDevices pair passes the collection as raw pointers.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	using System.Runtime.InteropServices;

/// <summary>
/// Raw entry points for the capture-device property; the managed wrapper of the same name sits in
/// Ixvotix.AudioLab.
/// </summary>
internal class AudioCaptureDevice
{
    /// <summary>
    /// SetLastError=true on each import lets a caller read the native error code with
    /// Marshal.GetLastWin32Error immediately after the call.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_GetProperty_o_AlternativeDevices", SetLastError=true)]
    public static extern System.IntPtr ALAudioIn_o_TALAudioCaptureDevice_o_GetProperty_o_AlternativeDevices( System.IntPtr _Instance );

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_SetProperty_o_AlternativeDevices", SetLastError=true)]
    public static extern void ALAudioIn_o_TALAudioCaptureDevice_o_SetProperty_o_AlternativeDevices( System.IntPtr _Instance, System.IntPtr _Value );

    /// <summary>
    /// Returns a native string handle, not a string; the caller converts it and releases it.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_GetProperty_o_DeviceName", SetLastError=true)]
    public static extern System.IntPtr ALAudioIn_o_TALAudioCaptureDevice_o_GetProperty_o_DeviceName( System.IntPtr _Instance );

	/// <summary>
	/// LPWStr marshals the value as a pointer to a null-terminated UTF-16 string.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_SetProperty_o_DeviceName", SetLastError=true)]
	public static extern void ALAudioIn_o_TALAudioCaptureDevice_o_SetProperty_o_DeviceName( System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr )] string _Value );


    /// <summary>
    /// The list is returned through an out parameter rather than as the return value.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceList", SetLastError=true)]
    public static extern void ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceList( System.IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_ );

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceID", SetLastError=true)]
    public static extern uint ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceID( System.IntPtr _Instance  );

    /// <summary>
    /// The bool return uses default marshalling, which reads a 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_ShowDeviceSelctDialog", SetLastError=true)]
    public static extern bool ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_ShowDeviceSelctDialog( System.IntPtr _Instance  );
        
}
}
