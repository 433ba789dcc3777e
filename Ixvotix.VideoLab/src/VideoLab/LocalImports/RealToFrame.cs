/*
 * Declares the native entry points through which the managed RealToFrame wrapper reads and writes
 * the native object's pins and output size. Each entry takes the native instance pointer first,
 * and the wrapper calls the Width and Height entries only when its handle is non-zero.
 * SetLastError = true lets a caller read the native error code with Marshal.GetLastWin32Error
 * right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports {
	class RealToFrame
	{
		/// <summary>
		/// Pin entries exchange pin objects as raw pointers, not managed pin wrappers.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_OutputPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_InputPin(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Width and Height cross as unsigned 32-bit values, the same type as the managed UInt32
		/// properties.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_Width(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_Width(IntPtr _Instance, uint _Value);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern uint VLRealToFrame_o_TVLRealToFrame_o_GetProperty_o_Height(IntPtr _Instance);
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLRealToFrame_o_TVLRealToFrame_o_SetProperty_o_Height(IntPtr _Instance, uint _Value);
	}
}
