/*
 * Declares the native getters for DVD volume information; each takes the native instance handle
 * and returns its value directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDVolume
{
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_CanPlayTitle", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_CanPlayTitle(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_TitleCount", SetLastError=true)]
	public static extern uint VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_TitleCount(System.IntPtr _Instance);
	/// <summary>
	/// The DVDSide enum is marshalled as its underlying integer, so the native values must match
	/// the enum's members.
	/// </summary>
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Side", SetLastError=true)]
	public static extern Ixvotix.VideoLab.DVDSide VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Side(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Volume", SetLastError=true)]
	public static extern uint VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_Volume(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_VolumeCount", SetLastError=true)]
	public static extern uint VLDVDPlayer_o_TVLDVDVolume_o_GetProperty_o_VolumeCount(System.IntPtr _Instance);

}
}
