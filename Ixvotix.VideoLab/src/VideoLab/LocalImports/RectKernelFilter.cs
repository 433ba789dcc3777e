/*
 * Declares native entry points that get and set the kernel object of a native rectangle kernel
 * filter, passed as a raw pointer after the instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports {
	class RectKernelFilter
	{
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLRectKernelFilter_o_TVLRectKernelFilter_o_GetProperty_o_Kernel(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRectKernelFilter_o_TVLRectKernelFilter_o_SetProperty_o_Kernel(IntPtr _Instance, IntPtr _Value);
	}
}
