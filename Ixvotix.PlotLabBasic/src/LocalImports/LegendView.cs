// SLLegendView_o_TSLLegendView
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab.LocalImports
{
  /// <summary>
  /// Native accessors for a legend view's font, buttons and alignment.
  /// </summary>
  internal class LegendView
  {
    /// <summary>
    /// Font is exchanged as an object handle, with the same get and set shape as the other import
    /// classes.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_GetProperty_o_Font", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLLegendView_o_GetProperty_o_Font( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_SetProperty_o_Font", SetLastError = true)]
      public static extern void SLLegendView_o_TSLLegendView_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Buttons is exchanged as a handle in the same way as Font.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_GetProperty_o_Buttons", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLLegendView_o_GetProperty_o_Buttons( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_SetProperty_o_Buttons", SetLastError = true)]
      public static extern void SLLegendView_o_TSLLegendView_o_SetProperty_o_Buttons( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// ViewAlign is passed by value as its underlying integer type, so its member values must line
    /// up with the native alignment values.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_GetProperty_o_Align", SetLastError = true)]
      public static extern ViewAlign SLLegendView_o_TSLLegendView_o_GetProperty_o_Align( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendView_o_SetProperty_o_Align", SetLastError = true)]
      public static extern void SLLegendView_o_TSLLegendView_o_SetProperty_o_Align( IntPtr _Instance, ViewAlign _Value );
  }
}
