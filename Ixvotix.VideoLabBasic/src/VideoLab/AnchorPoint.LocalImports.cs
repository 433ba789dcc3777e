/*
 * Declares native entry points that read and write the 16-bit X and Y values of a native
 * anchor-point object. Each entry point takes that object's instance handle as its first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class AnchorPoint
		{
			/// <summary>
			/// SetLastError keeps the native error code after each call, so
			/// Marshal.GetLastWin32Error can read it.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern System.UInt16 VLCommonFilter_o_TVLAnchorPoint_o_GetProperty_o_X( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLAnchorPoint_o_SetProperty_o_X( IntPtr _Instance, System.UInt16 _Value );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern System.UInt16 VLCommonFilter_o_TVLAnchorPoint_o_GetProperty_o_Y( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLAnchorPoint_o_SetProperty_o_Y( IntPtr _Instance, System.UInt16 _Value );

			public AnchorPoint()
			{
			}

		}
	}
}
