/*
 * Declares native entry points that get and set a filter's anchor sub-object as an opaque handle,
 * with the filter's instance handle first. SetLastError keeps the native error code so
 * Marshal.GetLastWin32Error can read it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class CommonROIMatrixSizeAnchorFilter
		{
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLCommonFilter_o_TVLCommonROIMatrixSizeAnchorFilter_o_GetProperty_o_Anchor( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLCommonROIMatrixSizeAnchorFilter_o_SetProperty_o_Anchor( IntPtr _Instance, IntPtr _Value );

			public CommonROIMatrixSizeAnchorFilter()
			{
			}

		}
	}
}
