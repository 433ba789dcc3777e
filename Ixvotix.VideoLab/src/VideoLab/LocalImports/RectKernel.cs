/*
 * Declares the native entry points for a rectangle kernel object: its size, its individual float
 * items and its dialog. Every entry takes the native instance pointer first; the managed
 * RectKernel passes Get_Own_Handle() unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports {
	class RectKernel
	{
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Width(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Width(IntPtr _Instance, uint _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Height(IntPtr _Instance, uint _Value);
		/// <summary>
		/// X and Y are forwarded untouched from get_Items and set_Items, with no range check on the
		/// managed side.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern float VLRectKernelFilter_o_TVLRectKernel_o_GetProperty_o_Items(IntPtr _Instance, uint X, uint Y);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRectKernelFilter_o_TVLRectKernel_o_SetProperty_o_Items(IntPtr _Instance, uint X, uint Y, float _Value);
		/// <summary>
		/// The result uses the default bool marshalling, a 4-byte value where any non-zero value
		/// means true.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLRectKernelFilter_o_TVLRectKernel_o_Method_o_ShowDialog(IntPtr _Instance);
	}
}
