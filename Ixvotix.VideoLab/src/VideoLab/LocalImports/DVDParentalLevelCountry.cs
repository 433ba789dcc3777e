/*
 * Declares the native getter and setter for the parental country value, passed as a short with the
 * instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
    internal class DVDParentalLevelCountry
    {
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern short VLDVDPlayer_o_TVLDVDParentalLevelCountry_o_GetProperty_o_Country(IntPtr _Instance);
		[DllImport ( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLDVDPlayer_o_TVLDVDParentalLevelCountry_o_SetProperty_o_Country(IntPtr _Instance, short _Value);
    }
}
