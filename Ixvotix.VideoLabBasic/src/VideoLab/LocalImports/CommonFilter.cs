/*
 * Declares two native exports for a filter object: one reads its input video format, and one runs
 * ProcessBitmap on an input and an output bitmap handle. Both handles are passed by reference, so
 * the native side can replace them.
 */
using System;
using System.Runtime.InteropServices;

// Written from its callers (Ixvotix.VideoLab.CommonFilter).
namespace Ixvotix.VideoLab.LocalImports
{
	class CommonFilter
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern VideoFormat VLCommonFilter_o_TVLCommonFilter_o_GetProperty_o_InputVideoFormat( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonFilter_o_TVLCommonFilter_o_Method_o_ProcessBitmap_o_TBitmap_o_TBitmap( IntPtr _Instance, ref IntPtr AInBitmap, ref IntPtr AOutBitmap );
	}
}
