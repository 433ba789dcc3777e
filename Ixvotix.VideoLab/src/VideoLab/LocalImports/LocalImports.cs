/*
 * Declares entry points in the native VideoLab package library that read the count and the item at
 * an index for three DVD collections: text languages, menu languages and titles. Each call takes
 * the native object pointer as _Instance, and Items returns a raw native pointer, not a managed
 * object.
 */
using System;
using System.Runtime.InteropServices;


using System.Drawing.Drawing2D;

using System.Windows.Forms;



using Ixvotix.VideoLab;

using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class DVDTextLanguages
	{
		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error read the native error code after the call
		/// returns.
		/// </summary>
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTextLanguages_o_GetProperty_o_Items", SetLastError=true )]
		public static extern System.IntPtr VLDVDPlayer_o_TVLDVDTextLanguages_o_GetProperty_o_Items(System.IntPtr _Instance, UInt32 Index);
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTextLanguages_o_GetProperty_o_Count", SetLastError=true )]
		public static extern UInt32 VLDVDPlayer_o_TVLDVDTextLanguages_o_GetProperty_o_Count(System.IntPtr _Instance);
	}

	/// <summary>
	/// Unlike the other two collections, the index and count here are signed 32-bit values.
	/// </summary>
	internal class DVDMenuLanguages
	{
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDMenuLanguages_o_GetProperty_o_Items", SetLastError=true )]
		public static extern System.IntPtr VLDVDPlayer_o_TVLDVDMenuLanguages_o_GetProperty_o_Items(System.IntPtr _Instance, Int32 Index);
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDMenuLanguages_o_GetProperty_o_Count", SetLastError=true )]
		public static extern Int32 VLDVDPlayer_o_TVLDVDMenuLanguages_o_GetProperty_o_Count(System.IntPtr _Instance);
	}

	internal class DVDTitles
	{
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitles_o_GetProperty_o_Items", SetLastError=true )]
		public static extern System.IntPtr VLDVDPlayer_o_TVLDVDTitles_o_GetProperty_o_Items(System.IntPtr _Instance, UInt32 Index);
		[DllImport( "VSVideoLabPkgD16.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDTitles_o_GetProperty_o_Count", SetLastError=true )]
		public static extern UInt32 VLDVDPlayer_o_TVLDVDTitles_o_GetProperty_o_Count(System.IntPtr _Instance);
	}

}
