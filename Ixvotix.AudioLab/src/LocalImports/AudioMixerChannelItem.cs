/*
 * Declares the native entry points behind a mixer channel item. There is a getter and setter pair
 * for each of Coefficient, Enabled, WaitForDataBefore, PrefillInterval, MaxSamples and
 * AllowUnderfeed, plus Flush. Every function takes the native instance pointer as its first
 * argument and is bound by entry-point name in the native package named in each attribute.
 */
namespace Ixvotix.AudioLab.LocalImports
{

/// <summary>
/// Internal, so only this assembly reaches the raw calls; nothing here checks the pointer, so
/// callers must pass a live native instance.
/// </summary>
internal class AudioMixerChannelItem
{
	/// <summary>
	/// SetLastError makes the runtime save the native error code after each call, readable through
	/// Marshal.GetLastWin32Error. PreserveSig keeps the declared return value as is, without
	/// turning it into an exception.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_Coefficient", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern double ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_Coefficient( System.IntPtr _Instance );

	/// <summary>
	/// ExactSpelling set to false lets the runtime also try a suffixed variant of the entry name if
	/// the exact name is not exported.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_Coefficient", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_Coefficient( System.IntPtr _Instance, double _Value );

	/// <summary>
	/// With no MarshalAs attribute, bool is marshaled as a four-byte Win32 BOOL in both directions,
	/// so the native side must use that width.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_Enabled", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern bool ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_Enabled( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_Enabled", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

	/// <summary>
	/// The enum crosses the boundary as its underlying integer type, so its numeric values must
	/// match the native enumeration one for one.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_WaitForDataBefore", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern Ixvotix.BasicLab.MixerChannelWaitType ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_WaitForDataBefore( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_WaitForDataBefore", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_WaitForDataBefore( System.IntPtr _Instance, Ixvotix.BasicLab.MixerChannelWaitType _Value );

	/// <summary>
	/// uint and double are blittable and pass without conversion.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_PrefillInterval", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern uint ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_PrefillInterval( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_PrefillInterval", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_PrefillInterval( System.IntPtr _Instance, uint _Value );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_MaxSamples", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern uint ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_MaxSamples( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_MaxSamples", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_MaxSamples( System.IntPtr _Instance, uint _Value );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_AllowUnderfeed", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern bool ALAudioMixer_o_TALAudioMixerChannelItem_o_GetProperty_o_AllowUnderfeed( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_AllowUnderfeed", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_SetProperty_o_AllowUnderfeed( System.IntPtr _Instance, bool _Value );

	/// <summary>
	/// Takes only the instance pointer and returns nothing; its whole effect is on the native side.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint = "ALAudioMixer_o_TALAudioMixerChannelItem_o_Method_o_Flush", PreserveSig = true, ExactSpelling = false, SetLastError = true)]
	public static extern void ALAudioMixer_o_TALAudioMixerChannelItem_o_Method_o_Flush( System.IntPtr _Instance );
}

}//namespace
