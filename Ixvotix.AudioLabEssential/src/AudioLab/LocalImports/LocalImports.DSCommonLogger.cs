/*
 * Declares P/Invoke entry points for a native logger object, imported from a different library
 * file than the player imports. It covers a Graph handle getter and setter, read-only CurrentTime
 * and CurrentSample, a Close method, and a nested OnProgress handler. Every call takes the native
 * instance handle first, and SetLastError lets the Win32 error be read afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
internal class DSCommonLogger
{
    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_Graph", SetLastError=true)]
    public static extern IntPtr ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_Graph(IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_SetProperty_o_Graph", SetLastError=true)]
    public static extern void ALDSCommonLogger_o_TALDSCommonLogger_o_SetProperty_o_Graph(IntPtr _Instance, IntPtr _Value);

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentTime", SetLastError=true)]
    public static extern long ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentTime(IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentSample", SetLastError=true)]
    public static extern long ALDSCommonLogger_o_TALDSCommonLogger_o_GetProperty_o_CurrentSample(IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_Method_o_Close", SetLastError=true)]
    public static extern void ALDSCommonLogger_o_TALDSCommonLogger_o_Method_o_Close(IntPtr _Instance);

    /// <summary>
    /// This OnProgress builds on the _TLPInt64Notify_EventHandler_ base rather than the player's
    /// progress-event base, so its callback signature comes from that base's CallbackDelegateType.
    /// </summary>
    internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPInt64Notify_EventHandler_
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_SetProperty_o_OnProgress", SetLastError=true)]
			private static extern IntPtr ALDSCommonLogger_o_TALDSCommonLogger_o_SetProperty_o_OnProgress( IntPtr _Instance,  CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
		[DllImport("VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSCommonLogger_o_TALDSCommonLogger_o_ClearProperty_o_OnProgress", SetLastError=true)]
			private static extern void ALDSCommonLogger_o_TALDSCommonLogger_o_ClearProperty_o_OnProgress( IntPtr _Instance );
	
		public __t_VCL_OnProgress( object aOwner ) : base( aOwner ) {}
		
		/// <summary>
		/// Forwards registration to the native setter and discards its returned IntPtr. The
		/// delegate must stay referenced while native code may call it.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { ALDSCommonLogger_o_TALDSCommonLogger_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance ); }
		protected override void ClearDelegate( IntPtr aVCLHandle ) { ALDSCommonLogger_o_TALDSCommonLogger_o_ClearProperty_o_OnProgress( aVCLHandle ); }
	}
}
}
