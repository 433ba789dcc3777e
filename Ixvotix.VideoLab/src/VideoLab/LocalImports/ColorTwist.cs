/*
 * Native entry points that get and set the ColorTwists sub-object of a native color twist filter,
 * exchanging handles as IntPtr rather than values.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class ColorTwist
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLColorTwist_o_TVLColorTwist_o_GetProperty_o_ColorTwists( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLColorTwist_o_TVLColorTwist_o_SetProperty_o_ColorTwists( IntPtr _Instance, IntPtr _Value );

	}
}
