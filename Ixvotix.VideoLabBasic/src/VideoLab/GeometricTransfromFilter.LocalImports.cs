/*
 * Declares native entry points that get and set a geometric-transform filter's output-size
 * settings and video-format settings. Each value is exchanged as an opaque handle alongside the
 * filter's instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class GeometricTransfromFilter
		{
			/// <summary>
			/// SetLastError keeps the native error code after each call, so
			/// Marshal.GetLastWin32Error can read it.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLCommonFilter_o_TVLGeometricTransfromFilter_o_GetProperty_o_Size( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLGeometricTransfromFilter_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern IntPtr VLCommonFilter_o_TVLGeometricTransfromFilter_o_GetProperty_o_VideoFormat( IntPtr _Instance );

			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			public static extern void VLCommonFilter_o_TVLGeometricTransfromFilter_o_SetProperty_o_VideoFormat( IntPtr _Instance, IntPtr _Value );

			public GeometricTransfromFilter()
			{
			}

		}
	}
}
