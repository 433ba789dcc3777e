// SLLegendView_o_TSLDataDisplayLegendView
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab.LocalImports
{
  /// <summary>
  /// Native entry points for the collection-style properties of a data display legend view: marker
  /// groups, cursors, cursor links, zones, ellipses, labels and custom groups. Each getter takes
  /// the native instance handle and returns another handle, and each setter takes the instance and
  /// a value handle and returns nothing.
  /// </summary>
  internal class DataDisplayLegendView
  {
    /// <summary>
    /// EntryPoint must equal the exported name exactly: unit, class, GetProperty or SetProperty,
    /// then the property name, joined by _o_. SetLastError = true makes the runtime save the native
    /// error code, which Marshal.GetLastWin32Error can read right after the call.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_MarkerGroups", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_MarkerGroups( IntPtr _Instance);
    /// <summary>
    /// Only raw handles cross here; nothing in these declarations turns them into managed objects
    /// or says who releases them.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_MarkerGroups", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_MarkerGroups( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Cursors pair, with the same handle-in, handle-out shape as MarkerGroups.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Cursors", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Cursors( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Cursors", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Cursors( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// CursorLinks is a separate native property from Cursors, with its own pair.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_CursorLinks", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_CursorLinks( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_CursorLinks", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_CursorLinks( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Zones pair, same shape.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Zones", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Zones( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Zones", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Zones( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Ellipses pair, same shape.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Ellipses", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Ellipses( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Ellipses", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Ellipses( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// Labels pair, same shape.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Labels", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_Labels( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Labels", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_Labels( IntPtr _Instance, IntPtr _Value );
    /// <summary>
    /// CustomGroups pair, same shape.
    /// </summary>
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_CustomGroups", SetLastError = true)]
      public static extern IntPtr SLLegendView_o_TSLDataDisplayLegendView_o_GetProperty_o_CustomGroups( IntPtr _Instance);
    [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_CustomGroups", SetLastError = true)]
      public static extern void SLLegendView_o_TSLDataDisplayLegendView_o_SetProperty_o_CustomGroups( IntPtr _Instance, IntPtr _Value );
  }
}
