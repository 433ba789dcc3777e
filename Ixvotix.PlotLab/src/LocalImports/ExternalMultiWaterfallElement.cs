/*
 * Declares entry points exported by the native plot package for getting and setting an external
 * multi-waterfall element's Position and Size. Each property has a getter that takes the native
 * instance handle and returns a pointer, and a setter that takes the handle plus a value pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.PlotLab.LocalImports
{
#region Class Declarartions

class ExternalMultiWaterfallElement
{
	/// <summary>
	/// SetLastError=true lets callers read the native error through Marshal.GetLastWin32Error after
	/// the call.
	/// </summary>
	[DllImport(@"VSPlotLabPkg260.bpl", SetLastError=true, EntryPoint="PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_GetProperty_o_Position")]
	public static extern IntPtr PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_GetProperty_o_Position(IntPtr _Instance);
	[DllImport(@"VSPlotLabPkg260.bpl", SetLastError=true, EntryPoint="PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_SetProperty_o_Position")]
	public static extern void PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_SetProperty_o_Position(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// Size uses the same getter and setter shape as Position, passing raw pointers in both
	/// directions.
	/// </summary>
	[DllImport(@"VSPlotLabPkg260.bpl", SetLastError=true, EntryPoint="PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_GetProperty_o_Size")]
	public static extern IntPtr PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_GetProperty_o_Size(IntPtr _Instance);
	[DllImport(@"VSPlotLabPkg260.bpl", SetLastError=true, EntryPoint="PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_SetProperty_o_Size")]
	public static extern void PLMultiWaterfall_o_TPLExternalMultiWaterfallElement_o_SetProperty_o_Size(IntPtr _Instance, IntPtr _Value);

	}
#endregion 
}
