/*
 * Declares static P/Invoke entry points into a native library for a player object: property
 * getters and setters, control methods, and two nested event-handler classes. Every call takes the
 * native instance handle as its first argument, so a managed wrapper holds that handle and passes
 * it through, and this class keeps no state of its own. The nested classes plug into handler base
 * classes by overriding RegisterDelegate and ClearDelegate. Those overrides forward to the native
 * set and clear entry points for OnProgress and OnStop. Each import sets SetLastError, so the
 * Win32 last-error value after a call can be read with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
internal class BasicCommonPlayer
{
    /// <summary>
    /// The pin properties pass as raw IntPtr handles in both directions. This class does no
    /// conversion, so the caller maps them to and from managed objects.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_OutputPin", SetLastError=true)]
    public static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_OutputPin(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OutputPin", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ProgressPin", SetLastError=true)]
    public static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ProgressPin(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ProgressPin", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ProgressPin(IntPtr _Instance, IntPtr _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ClockPin", SetLastError=true)]
    public static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ClockPin(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ClockPin", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ClockPin(IntPtr _Instance, IntPtr _Value);

    /// <summary>
    /// The file name comes back as an unconverted IntPtr, unlike the setter below, which marshals a
    /// string. Turning the pointer into text is left to the caller.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_FileName", SetLastError=true)]
    public static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_FileName(IntPtr _Instance);

    /// <summary>
    /// LPWStr marshals the string as a null-terminated UTF-16 buffer for the length of the call,
    /// and a null string is passed as a null pointer.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_FileName", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);

    /// <summary>
    /// Without a MarshalAs attribute, bool crosses as a 4-byte Win32 BOOL, and any nonzero native
    /// value reads as true. The same holds for the Enabled, Paused, Loop and Opened imports below.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_RestartOnNewFile", SetLastError=true)]
    public static extern bool ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_RestartOnNewFile(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_RestartOnNewFile", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_RestartOnNewFile(IntPtr _Instance, bool _Value);

    /// <summary>
    /// PumpPriority crosses as an unsigned 32-bit value, and the managed side does no range check.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_PumpPriority", SetLastError=true)]
    public static extern uint ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_PumpPriority(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_PumpPriority", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_PumpPriority(IntPtr _Instance, uint _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Enabled", SetLastError=true)]
    public static extern bool ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Enabled(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Enabled", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Paused", SetLastError=true)]
    public static extern bool ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Paused(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Paused", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Paused(IntPtr _Instance, bool _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Loop", SetLastError=true)]
    public static extern bool ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Loop(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Loop", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_Loop(IntPtr _Instance, bool _Value);

    /// <summary>
    /// ClockSource is passed by value as its underlying integer, so the enum's numeric values must
    /// agree with the native side in both the getter and the setter.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ClockSource", SetLastError=true)]
    public static extern Ixvotix.BasicLab.ClockSource ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_ClockSource(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ClockSource", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_ClockSource(IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value);

    /// <summary>
    /// BufferSize is a signed 32-bit int, and nothing on the managed side rejects zero or negative
    /// values before they reach native code.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_BufferSize", SetLastError=true)]
    public static extern int ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_BufferSize(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_BufferSize", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_BufferSize(IntPtr _Instance, int _Value);

    /// <summary>
    /// Only a getter is declared for DurationTime, as for SamplesCount and Opened, so these are
    /// read-only through this class.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_DurationTime", SetLastError=true)]
    public static extern long ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_DurationTime(IntPtr _Instance);

    /// <summary>
    /// CurrentTime and CurrentSample each have a getter and a setter carrying 64-bit values.
    /// Duration and sample count use the same width, so values from either side can be compared
    /// directly.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_CurrentTime", SetLastError=true)]
    public static extern long ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_CurrentTime(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_CurrentTime", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_CurrentTime(IntPtr _Instance, long _Value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_SamplesCount", SetLastError=true)]
    public static extern long ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_SamplesCount(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_CurrentSample", SetLastError=true)]
    public static extern long ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_CurrentSample(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_CurrentSample", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_CurrentSample(IntPtr _Instance, long _Value);

    /// <summary>
    /// The format is returned through an out parameter rather than a return value. Native code
    /// fills the WaveFormatExtensible, so its managed layout must match the native structure field
    /// for field.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_WaveFormat", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_WaveFormat(IntPtr _Instance, out WaveFormatExtensible value);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Opened", SetLastError=true)]
    public static extern bool ALCommonPlayer_o_TALBasicCommonPlayer_o_GetProperty_o_Opened(IntPtr _Instance);

    /// <summary>
    /// Pump, Start, Stop, Pause, Resume, Open and Close take only the instance handle and return
    /// nothing, so no failure is reported through a return value here.
    /// </summary>
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Pump", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Pump(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Start", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Start(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Stop", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Stop(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Pause", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Pause(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Resume", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Resume(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Open", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Open(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Close", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_Method_o_Close(IntPtr _Instance);

    /// <summary>
    /// Binds OnProgress to the _TLPProgressEvent_EventHandler_ base, whose CallbackDelegateType
    /// sets the callback signature that the native setter receives.
    /// </summary>
    internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPProgressEvent_EventHandler_
	{
		[DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnProgress", SetLastError=true)]
			private static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnProgress( IntPtr _Instance,  CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
		[DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnProgress", SetLastError=true)]
			private static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnProgress( IntPtr _Instance );
	
		/// <summary>
		/// The owner object is handed straight to the base constructor, and nothing else is stored
		/// here.
		/// </summary>
		public __t_VCL_OnProgress( object aOwner ) : base( aOwner ) {}
		
		/// <summary>
		/// Passes the delegate and an instance pointer to the native setter and discards the IntPtr
		/// it returns. A delegate marshalled as a function pointer must stay referenced on the
		/// managed side for as long as native code may invoke it, or the garbage collector can
		/// reclaim it.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance ); }
		/// <summary>
		/// Clears the native OnProgress binding for the given handle. It takes no delegate, so it
		/// removes whatever was registered.
		/// </summary>
		protected override void ClearDelegate( IntPtr aVCLHandle ) { ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnProgress( aVCLHandle ); }
	}

    /// <summary>
    /// Follows the same pattern for OnStop, but is built on the Vcl notify-event handler base, so
    /// its callback signature comes from that base's CallbackDelegateType.
    /// </summary>
    internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
	{
		[DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnStop", SetLastError=true)]
			private static extern IntPtr ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnStop( IntPtr _Instance,  CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
		[DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnStop", SetLastError=true)]
			private static extern void ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnStop( IntPtr _Instance );
	
		public __t_VCL_OnStop( object aOwner ) : base( aOwner ) {}
		
		/// <summary>
		/// As with OnProgress, the IntPtr returned by the setter is ignored, and the delegate's
		/// lifetime rests with the managed side.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ALCommonPlayer_o_TALBasicCommonPlayer_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance ); }
		protected override void ClearDelegate( IntPtr aVCLHandle ) { ALCommonPlayer_o_TALBasicCommonPlayer_o_ClearProperty_o_OnStop( aVCLHandle ); }
	}

}
}
