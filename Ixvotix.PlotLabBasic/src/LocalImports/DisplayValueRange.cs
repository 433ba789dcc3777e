/*
 * Declares native entry points that get and set the High and Low children of a native range
 * object, each child passed as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class DisplayValueRange
	{
		/// <summary>
		/// Each child crosses as an IntPtr, so the marshaller creates no managed object for it;
		/// SetLastError keeps the native error code for Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayValueRange_o_GetProperty_o_High", SetLastError = true)]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayValueRange_o_GetProperty_o_High(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayValueRange_o_SetProperty_o_High", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLDisplayValueRange_o_SetProperty_o_High(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayValueRange_o_GetProperty_o_Low", SetLastError = true)]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayValueRange_o_GetProperty_o_Low(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayValueRange_o_SetProperty_o_Low", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLDisplayValueRange_o_SetProperty_o_Low(IntPtr _Instance, IntPtr _Value);

	}
}
