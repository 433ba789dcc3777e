/*
 * Declares P/Invoke get and set entry points for a native player's PlaySegment, which passes as a
 * raw IntPtr handle with the native instance handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
internal class CommonPlayer
{
    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALCommonPlayer_o_GetProperty_o_PlaySegment", SetLastError=true)]
    public static extern IntPtr ALCommonPlayer_o_TALCommonPlayer_o_GetProperty_o_PlaySegment(IntPtr _Instance);

    [DllImport("VSAudioLabEssentialPkg260.bpl", EntryPoint="ALCommonPlayer_o_TALCommonPlayer_o_SetProperty_o_PlaySegment", SetLastError=true)]
    public static extern void ALCommonPlayer_o_TALCommonPlayer_o_SetProperty_o_PlaySegment(IntPtr _Instance, IntPtr _Value);
}
}
