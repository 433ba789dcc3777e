/*
 * Declares the native entry points for a color-merging component. Every function takes the native
 * instance handle first and gets or sets one property. InputPins and Channels cross as raw
 * pointers, BackgroundColor as a plain int, and ColorMode as the enum itself. SetLastError lets
 * callers read the native error code through Marshal.GetLastWin32Error after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	class ColorMerge
	{
		#region Externals

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern IntPtr VLColorMerge_o_TVLColorMerge_o_GetProperty_o_InputPins( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_InputPins( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern IntPtr VLColorMerge_o_TVLColorMerge_o_GetProperty_o_Channels( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern int VLColorMerge_o_TVLColorMerge_o_GetProperty_o_BackgroundColor( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_BackgroundColor( IntPtr _Instance, int _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern ColorMode VLColorMerge_o_TVLColorMerge_o_GetProperty_o_ColorMode( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorMerge_o_TVLColorMerge_o_SetProperty_o_ColorMode( IntPtr _Instance, ColorMode _Value );
		#endregion
	}
}
