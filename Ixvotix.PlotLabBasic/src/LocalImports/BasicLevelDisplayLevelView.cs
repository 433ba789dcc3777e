/*
 * Declares the native entry points that read and write BarWidth and GrayScale on a native level
 * view. Each call takes the instance handle that the managed view gets from Get_Own_Handle.
 * SetLastError keeps the Win32 error code after each call for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class BasicLevelDisplayLevelView
	{

/// <summary>
/// Called only when the managed view has a non-zero handle; otherwise the stored value or the
/// default is used.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_BarWidth", SetLastError = true)]
public static extern int SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_BarWidth(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_BarWidth", SetLastError = true)]
public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_BarWidth(IntPtr _Instance, int _Value);

/// <summary>
/// A bool return uses the default P/Invoke marshaling, a 4-byte Win32 BOOL.
/// </summary>
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_GrayScale", SetLastError = true)]
public static extern bool SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_GrayScale(IntPtr _Instance);

[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_GrayScale", SetLastError = true)]
public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_GrayScale(IntPtr _Instance, bool _Value);

	}
}
