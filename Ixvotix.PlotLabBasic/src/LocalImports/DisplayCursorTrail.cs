/*
 * Native getter and setter imports for the cursor trail's Enabled and ShowMeasuringLine flags,
 * called by the DisplayCursorTrail wrapper only when it holds a native handle and is not
 * buffering.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayCursorTrail
{

    /// <summary>
    /// Boolean values cross as 4-byte Win32 BOOL under default marshaling.
    /// </summary>
    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Boolean SLDataDisplay_o_TSLDisplayCursorTrail_o_GetProperty_o_Enabled( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorTrail_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Boolean SLDataDisplay_o_TSLDisplayCursorTrail_o_GetProperty_o_ShowMeasuringLine( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorTrail_o_SetProperty_o_ShowMeasuringLine( IntPtr _Instance, Boolean _Value );

}

}
