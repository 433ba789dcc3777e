/*
 * Declares the native calls behind DVDParentalLevel, each taking the instance handle; Level can be
 * read and written, while CurrentLevel can only be read.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
    internal class DVDParentalLevel
    {
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern uint VLDVDPlayer_o_TVLDVDParentalLevel_o_GetProperty_o_Level(IntPtr _Instance);
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLDVDPlayer_o_TVLDVDParentalLevel_o_SetProperty_o_Level(IntPtr _Instance, uint _Value);
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern uint VLDVDPlayer_o_TVLDVDParentalLevel_o_GetProperty_o_CurrentLevel(IntPtr _Instance);
    }
}
