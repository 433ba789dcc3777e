// SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLine
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab.LocalImports
{
  /// <summary>
  /// Native accessors for the visibility of a single crosshair line.
  /// </summary>
  internal class DisplayMarkerCrosshairLine
  {
    /// <summary>
    /// A bool without MarshalAs is marshaled as a 4-byte Win32 BOOL, where any nonzero value reads
    /// as true; the setter's bool parameter below is marshaled the same way.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLine_o_GetProperty_o_Visible", SetLastError = true)]
      public static extern bool SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLine_o_GetProperty_o_Visible( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLine_o_SetProperty_o_Visible", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLine_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );
  }
}
