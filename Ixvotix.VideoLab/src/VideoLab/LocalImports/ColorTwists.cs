/*
 * Native entry points that get and set each channel's twist sub-object of a native ColorTwists
 * object. Each pair addresses the parent by its handle and passes the child as a handle, in the
 * order red, green, blue.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class ColorTwists
	{
		/// <summary>
		/// As in the other import classes, SetLastError = true lets callers read the native error
		/// code through Marshal.GetLastWin32Error after a call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLColorTwist_o_TVLColorTwists_o_GetProperty_o_RedTwist( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorTwists_o_SetProperty_o_RedTwist( IntPtr _Instance, IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLColorTwist_o_TVLColorTwists_o_GetProperty_o_GreenTwist( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorTwists_o_SetProperty_o_GreenTwist( IntPtr _Instance, IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLColorTwist_o_TVLColorTwists_o_GetProperty_o_BlueTwist( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorTwists_o_SetProperty_o_BlueTwist( IntPtr _Instance, IntPtr _Value );

	}
}
