/*
 * Declares the native entry points that read and write six rain settings on a native object
 * identified by an IntPtr instance handle: minimum and maximum radius, minimum and maximum depth,
 * probability and drop count. Each setting has one getter and one setter, all exported from the
 * same native library. Radius, probability and drop count are passed as 32-bit unsigned integers,
 * and the two depths as single-precision floats. The managed Rain class calls these only when it
 * holds a non-zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab {
namespace LocalImports {
// ----------------

internal class Rain
{
    /// <summary>
    /// SetLastError = true makes the runtime save the thread's last Win32 error after the call, so
    /// it can be read with Marshal.GetLastWin32Error; every import below uses the same setting.
    /// </summary>
    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern uint VLRipple_o_TVLRain_o_GetProperty_o_MinRadius( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_MinRadius( IntPtr _Instance, uint _Value );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern uint VLRipple_o_TVLRain_o_GetProperty_o_MaxRadius( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_MaxRadius( IntPtr _Instance, uint _Value );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern float VLRipple_o_TVLRain_o_GetProperty_o_MinDepth( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_MinDepth( IntPtr _Instance, float _Value );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern float VLRipple_o_TVLRain_o_GetProperty_o_MaxDepth( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_MaxDepth( IntPtr _Instance, float _Value );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern uint VLRipple_o_TVLRain_o_GetProperty_o_Probability( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_Probability( IntPtr _Instance, uint _Value );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern uint VLRipple_o_TVLRain_o_GetProperty_o_NumDrops( IntPtr _Instance );

    [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
    public static extern void VLRipple_o_TVLRain_o_SetProperty_o_NumDrops( IntPtr _Instance, uint _Value );
}

// ----------------
}
}
