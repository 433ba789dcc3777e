/*
 * Binds the native integer-size Width and Height accessors. Each takes the instance handle first
 * and, unlike the other size imports, passes values as a 32-bit signed int to match the wrapper's
 * int properties.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab.LocalImports
{
	class IntegerSize
	{
		/// <summary>
		/// The wrapper calls these only with a nonzero handle.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Width", SetLastError=true)]
		public extern static int VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Width(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Width", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Width(IntPtr _Instance, int _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Height", SetLastError=true)]
		public extern static int VLRectRegion_o_TVLIntegerSize_o_GetProperty_o_Height(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Height", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLIntegerSize_o_SetProperty_o_Height(IntPtr _Instance, int _Value);

	}
}
