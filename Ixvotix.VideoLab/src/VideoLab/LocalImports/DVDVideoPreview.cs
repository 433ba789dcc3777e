/*
 * Declares the native getter and setter for the Enabled flag of the DVD video preview, each taking
 * the native instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDVideoPreview
{
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVideoPreview_o_GetProperty_o_Enabled", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDVideoPreview_o_GetProperty_o_Enabled(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDVideoPreview_o_SetProperty_o_Enabled", SetLastError=true)]
	public static extern void VLDVDPlayer_o_TVLDVDVideoPreview_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);

}
}
