/*
 * Declares the native entry points for a single DVD title: its chapter list handle, segment-play
 * capability, parental levels, and playback of the whole title or a segment of it. Every function
 * takes the native instance handle as its first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDTitle
{
	/// <summary>
	/// The result is a native handle to the chapters object, not a managed object, and it still has
	/// to be wrapped before use.
	/// </summary>
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters", SetLastError=true)]
	public static extern System.IntPtr VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_CanPlaySegment", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_CanPlaySegment(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_ParentalLevels", SetLastError=true)]
	public static extern int VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_ParentalLevels(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_Method_o_Play", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_Play(System.IntPtr _Instance);
	/// <summary>
	/// Native exports cannot share a name, so each PlaySegment overload has its parameter types
	/// encoded in its entry point. This overload takes two DVDTime values by value.
	/// </summary>
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_TVLDVDTime_o_TVLDVDTime", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_TVLDVDTime_o_TVLDVDTime(System.IntPtr _Instance, DVDTime AStartTime, DVDTime AEndTime);
	/// <summary>
	/// This overload takes the start and end of the segment as 64-bit integers instead of DVDTime
	/// values.
	/// </summary>
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_Int64_o_Int64", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_Int64_o_Int64(System.IntPtr _Instance, long AStartTime, long AEndTime);

}
}
