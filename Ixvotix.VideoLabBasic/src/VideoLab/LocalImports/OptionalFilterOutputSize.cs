/*
 * Binds the native UseCurrent getter and setter; with default marshaling the bool crosses as a
 * 4-byte Win32 BOOL, where any nonzero value reads as true.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab.LocalImports
{
	class OptionalFilterOutputSize
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLOptionalFilterOutputSize_o_GetProperty_o_UseCurrent", SetLastError=true)]
		public extern static bool VLRectRegion_o_TVLOptionalFilterOutputSize_o_GetProperty_o_UseCurrent(IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLOptionalFilterOutputSize_o_SetProperty_o_UseCurrent", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLOptionalFilterOutputSize_o_SetProperty_o_UseCurrent(IntPtr _Instance, bool _Value);

	}
}
