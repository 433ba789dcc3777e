/*
 * Native entry points that read and write the four float values of a native channel twist object,
 * addressed by its handle. The public ColorChannelTwist wrapper calls them only when it has a
 * non-zero handle and no buffered values. SetLastError = true makes the runtime save the native
 * last-error code after each call, readable through Marshal.GetLastWin32Error.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class ColorChannelTwist
	{
		/// <summary>
		/// Each getter returns the float directly, and each setter takes the handle and the new
		/// value and returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern float VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Red( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Red( IntPtr _Instance, float _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern float VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Green( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Green( IntPtr _Instance, float _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern float VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Blue( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Blue( IntPtr _Instance, float _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern float VLColorTwist_o_TVLColorChannelTwist_o_GetProperty_o_Offset( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorChannelTwist_o_SetProperty_o_Offset( IntPtr _Instance, float _Value );

	}
}
