/*
 * Declares the native entry points that DVDClosedCaptions calls. Each takes the native instance
 * handle and returns a boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDClosedCaptions
{
	/// <summary>
	/// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error after
	/// the call.
	/// </summary>
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_IsAvailable", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_IsAvailable(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_CurrentEnabled", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDClosedCaptions_o_GetProperty_o_CurrentEnabled(System.IntPtr _Instance);

}
}
