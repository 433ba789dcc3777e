/*
 * Declares native entry points for a generator object, all addressed by the generator's instance
 * handle. They get and set its output pin as an opaque handle and its frame rate as a
 * single-precision float.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class CommonGen
		{
			/// <summary>
			/// SetLastError keeps the native error code after each call, so
			/// Marshal.GetLastWin32Error can read it.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLCommonGen_o_TVLCommonGen_o_GetProperty_o_OutputPin( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonGen_o_TVLCommonGen_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern System.Single VLCommonGen_o_TVLCommonGen_o_GetProperty_o_FrameRate( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonGen_o_TVLCommonGen_o_SetProperty_o_FrameRate( IntPtr _Instance, System.Single _Value );

			public CommonGen()
			{
			}

		}
	}
}
