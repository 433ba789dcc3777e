/*
 * Declares the native entry points for a waterfall control: getters and setters for its child
 * objects, a vertical flag, and methods for refreshing, printing and zooming. Every call takes the
 * native instance handle as its first argument. Child objects are passed as IntPtr handles, not
 * managed objects, so a managed wrapper must convert them. SetLastError keeps the Win32 error code
 * after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class BasicWaterfall
	{

/// <summary>
/// The axis getters return a native object handle, and the setters take one. The managed side must
/// pass a valid handle for the same kind of object.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_XAxis", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_XAxis(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_XAxis", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_XAxis(IntPtr _Instance, IntPtr _Value);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_YAxis", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_YAxis(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_YAxis", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_YAxis(IntPtr _Instance, IntPtr _Value);

/// <summary>
/// The legend is exchanged as a raw native handle, like the axes.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Legend", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Legend(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Legend", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Legend(IntPtr _Instance, IntPtr _Value);

/// <summary>
/// Cursor links and marker groups are collection handles. The setter receives the handle of the
/// source collection, not a managed collection.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_CursorLinks", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_CursorLinks(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_CursorLinks", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_CursorLinks(IntPtr _Instance, IntPtr _Value);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_MarkerGroups", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_MarkerGroups(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_MarkerGroups", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_MarkerGroups(IntPtr _Instance, IntPtr _Value);

/// <summary>
/// Zones, ellipses and labels follow the same pattern: a getter returns a native collection handle,
/// and a setter takes one.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Zones", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Zones(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Zones", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Zones(IntPtr _Instance, IntPtr _Value);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Ellipses", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Ellipses(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Ellipses", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Ellipses(IntPtr _Instance, IntPtr _Value);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Labels", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Labels(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Labels", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Labels(IntPtr _Instance, IntPtr _Value);

/// <summary>
/// Highlighting settings are also passed only as a native handle.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Highlighting", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Highlighting(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Highlighting", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Highlighting(IntPtr _Instance, IntPtr _Value);

/// <summary>
/// The only plain value property in this group; bool is marshaled as a 4-byte Win32 BOOL in both
/// directions.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Vertical", SetLastError = true)]
public static extern bool SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Vertical(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Vertical", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Vertical(IntPtr _Instance, bool _Value);

/// <summary>
/// Takes only the instance handle and returns nothing.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_Method_o_RefreshView", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_Method_o_RefreshView(IntPtr _Instance);

/// <summary>
/// Takes only the instance handle; its result, if any, is not reported back through the return
/// value.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_Method_o_Print", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_Method_o_Print(IntPtr _Instance);

/// <summary>
/// Arguments are passed in the order given in the entry point name: X minimum, X maximum, Y
/// minimum, Y maximum, then the SaveHistory flag.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean(IntPtr _Instance, double XMin, double XMax, double YMin, double YMax, bool SaveHistory);

/// <summary>
/// Has the same signature and argument order as ZoomTo, but goes to a separate native entry point.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean(IntPtr _Instance, double XMin, double XMax, double YMin, double YMax, bool SaveHistory);

/// <summary>
/// Takes one value per axis plus SaveHistory, in the order given in the entry point name.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean", SetLastError = true)]
public static extern void SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean(IntPtr _Instance, double XValue, double YValue, bool SaveHistory);

	}
}
