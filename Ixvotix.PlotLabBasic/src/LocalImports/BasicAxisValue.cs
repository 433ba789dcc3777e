/*
 * Declares the native entry points that read and write AutoScale and Value on a native axis value
 * object, each taking that object's pointer as its first argument. The class shares its simple
 * name with the managed BasicAxisValue, so callers name it by its full namespace.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class BasicAxisValue
	{
		/// <summary>
		/// The bool uses default marshalling as a four-byte Win32 BOOL, and SetLastError keeps the
		/// native error code available to Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_AutoScale", SetLastError = true)]
		public static extern bool SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_AutoScale(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_AutoScale", SetLastError = true)]
		public static extern void SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_AutoScale(IntPtr _Instance, bool _Value);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_Value", SetLastError = true)]
		public static extern double SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_Value(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_Value(IntPtr _Instance, double _Value);

	}
}
