/*
 * Declares the entry points in VSVideoLabPkgDXE8.bpl that the managed Ripple component uses to
 * read and write the native TVLRipple settings and to drop a ripple. Every import takes the native
 * instance pointer as its first argument. The managed getters and setters call these only when
 * Get_Own_Handle is non-zero and no temporary storage is active, while DropAt passes the handle as
 * it is. SetLastError is set, so the Win32 error code of a call can be read back through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
class Ripple
{
	/// <summary>
	/// Rain crosses the boundary as a raw pointer to a native object, not as a marshalled value.
	/// </summary>
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_GetProperty_o_Rain", SetLastError = true  )] public extern static IntPtr VLRipple_o_TVLRipple_o_GetProperty_o_Rain( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_SetProperty_o_Rain", SetLastError = true  )] public extern static void VLRipple_o_TVLRipple_o_SetProperty_o_Rain( IntPtr _Instance, IntPtr _Value );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_GetProperty_o_InterpolationType", SetLastError = true  )] public extern static InterpolationType VLRipple_o_TVLRipple_o_GetProperty_o_InterpolationType( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_SetProperty_o_InterpolationType", SetLastError = true  )] public extern static void VLRipple_o_TVLRipple_o_SetProperty_o_InterpolationType( IntPtr _Instance, InterpolationType _Value );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_GetProperty_o_DampingFactor", SetLastError = true  )] public extern static float VLRipple_o_TVLRipple_o_GetProperty_o_DampingFactor( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_SetProperty_o_DampingFactor", SetLastError = true  )] public extern static void VLRipple_o_TVLRipple_o_SetProperty_o_DampingFactor( IntPtr _Instance, float _Value );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_GetProperty_o_Smoothing", SetLastError = true  )] public extern static uint VLRipple_o_TVLRipple_o_GetProperty_o_Smoothing( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_SetProperty_o_Smoothing", SetLastError = true  )] public extern static void VLRipple_o_TVLRipple_o_SetProperty_o_Smoothing( IntPtr _Instance, uint _Value );
	/// <summary>
	/// The native signature is Integer, Integer, Integer, Single, which maps to int x, y, radius
	/// and float depth here.
	/// </summary>
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRipple_o_TVLRipple_o_Method_o_DropAt_o_Integer_o_Integer_o_Integer_o_Single", SetLastError = true  )] public extern static void VLRipple_o_TVLRipple_o_Method_o_DropAt_o_Integer_o_Integer_o_Integer_o_Single( IntPtr _Instance, int x, int y, int radius, float depth );
}
}
