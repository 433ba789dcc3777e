/*
 * Declares the native getter and setter for a waterfall level view's button settings, which are
 * exchanged as a raw native object handle and use the instance handle as the first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class WaterfallDisplayLevelView
	{

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLWaterfallDisplayLevelView_o_GetProperty_o_Button", SetLastError = true)]
public static extern IntPtr SLWaterfall_o_TSLWaterfallDisplayLevelView_o_GetProperty_o_Button(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLWaterfall_o_TSLWaterfallDisplayLevelView_o_SetProperty_o_Button", SetLastError = true)]
public static extern void SLWaterfall_o_TSLWaterfallDisplayLevelView_o_SetProperty_o_Button(IntPtr _Instance, IntPtr _Value);

	}
}
