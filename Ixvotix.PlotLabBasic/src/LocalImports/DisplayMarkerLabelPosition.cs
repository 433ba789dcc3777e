// SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab.LocalImports
{
  /// <summary>
  /// Native accessors for the two settings the label position overrides: the coordinate mode and
  /// CX.
  /// </summary>
  internal class DisplayMarkerLabelPosition
  {
    /// <summary>
    /// The enum crosses by value as its underlying integer type, so the native and managed enums
    /// must use the same numbering.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_GetProperty_o_CoordinateMode", SetLastError = true)]
      public static extern Ixvotix.BasicLab.CoordinateMode SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_GetProperty_o_CoordinateMode( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_SetProperty_o_CoordinateMode", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_SetProperty_o_CoordinateMode( IntPtr _Instance, Ixvotix.BasicLab.CoordinateMode _Value );
    /// <summary>
    /// CX is passed as a 32-bit int in both directions, matching the managed CX property type.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_GetProperty_o_CX", SetLastError = true)]
      public static extern int SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_GetProperty_o_CX( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_SetProperty_o_CX", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerLabelPosition_o_SetProperty_o_CX( IntPtr _Instance, int _Value );
  }
}
