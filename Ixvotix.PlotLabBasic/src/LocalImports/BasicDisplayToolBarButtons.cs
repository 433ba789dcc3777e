/*
 * Declares the native getter and setter for a button collection's Size property. The size is
 * exchanged as a raw handle (IntPtr) to the native size object rather than as width and height
 * values.
 */
using System;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
internal class BasicDisplayToolBarButtons
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButtons_o_GetProperty_o_Size(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButtons_o_SetProperty_o_Size(IntPtr _Instance, IntPtr _Value);
}
}
