/*
 * Declares native entry points that get and set a filter instance's MaskSize property, with both
 * the instance and the value passed as raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class CommonROIMatrixSizeFilter
		{
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLCommonFilter_o_TVLCommonROIMatrixSizeFilter_o_GetProperty_o_MaskSize( IntPtr _Instance );

			/// <summary>
			/// SetLastError lets callers read the native error code through
			/// Marshal.GetLastWin32Error.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLCommonROIMatrixSizeFilter_o_SetProperty_o_MaskSize( IntPtr _Instance, IntPtr _Value );

			public CommonROIMatrixSizeFilter()
			{
			}

		}
	}
}
