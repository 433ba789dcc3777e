/*
 * Binds the native rectangular region Left and Top accessors, passing the instance handle first
 * and the offset as 16-bit unsigned. The RectRegion wrapper calls the getters only with a nonzero
 * handle, and the setters only when a handle is attached and it holds no values of its own.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab.LocalImports
{
	class RectRegion
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Left", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Left(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Left", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Left(IntPtr _Instance, ushort _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Top", SetLastError=true)]
		public extern static ushort VLRectRegion_o_TVLRectRegion_o_GetProperty_o_Top(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Top", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLRectRegion_o_SetProperty_o_Top(IntPtr _Instance, ushort _Value);

	}
}
