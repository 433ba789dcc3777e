/*
 * Binds the native mask-size Width and Height getters and setters. Each takes the instance handle
 * first, and values travel as 16-bit unsigned, so only 0 through 65535 fit. SetLastError keeps the
 * native error code for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab.LocalImports
{
	class MaskSize
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLMaskSize_o_GetProperty_o_Width", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLMaskSize_o_GetProperty_o_Width(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLMaskSize_o_SetProperty_o_Width", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLMaskSize_o_SetProperty_o_Width(IntPtr _Instance, ushort _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLMaskSize_o_GetProperty_o_Height", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLMaskSize_o_GetProperty_o_Height(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLMaskSize_o_SetProperty_o_Height", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLMaskSize_o_SetProperty_o_Height(IntPtr _Instance, ushort _Value);
	}
}
