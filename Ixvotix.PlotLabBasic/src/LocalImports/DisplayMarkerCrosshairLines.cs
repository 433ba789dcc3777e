// SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab.LocalImports
{
  /// <summary>
  /// Native accessors for the four crosshair lines of a marker. There is one getter and setter pair
  /// per side, in the order Left, Top, Right, Bottom, the same sides as the four child properties
  /// of Ixvotix.PlotLab.DisplayMarkerCrosshairLines.
  /// </summary>
  internal class DisplayMarkerCrosshairLines
  {
    /// <summary>
    /// The getter returns the native handle of the Left line object; _Instance is the native handle
    /// of the owning crosshair group.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Left", SetLastError = true)]
      public static extern IntPtr SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Left( IntPtr _Instance);
    /// <summary>
    /// The setter passes a line handle to the instance; only the handle crosses, not a managed
    /// object.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Left", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Left( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Top pair, with the same handle shape as Left.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Top", SetLastError = true)]
      public static extern IntPtr SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Top( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Top", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Top( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Right pair, with the same handle shape as Left.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Right", SetLastError = true)]
      public static extern IntPtr SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Right( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Right", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Right( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Bottom pair, with the same handle shape as Left.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Bottom", SetLastError = true)]
      public static extern IntPtr SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_GetProperty_o_Bottom( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Bottom", SetLastError = true)]
      public static extern void SLDisplayToolBar_o_TSLDisplayMarkerCrosshairLines_o_SetProperty_o_Bottom( IntPtr _Instance, IntPtr _Value );
  }
}
