/*
 * Declares native entry points for Range and DataValue on a native ranged axis value object, each
 * taking that object's pointer first. Range travels as a raw pointer to another native object and
 * DataValue as a double.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class BasicRangedAxisValue
	{
		/// <summary>
		/// Range crosses as an IntPtr in both directions, so these two calls create and dispose no
		/// managed object.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLBasicRangedAxisValue_o_GetProperty_o_Range", SetLastError = true)]
		public static extern IntPtr SLDataDisplay_o_TSLBasicRangedAxisValue_o_GetProperty_o_Range(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLBasicRangedAxisValue_o_SetProperty_o_Range", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLBasicRangedAxisValue_o_SetProperty_o_Range(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// DataValue is passed by value as a double, with SetLastError keeping the native error
		/// code for Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLBasicRangedAxisValue_o_GetProperty_o_DataValue", SetLastError = true)]
		public static extern double SLDataDisplay_o_TSLBasicRangedAxisValue_o_GetProperty_o_DataValue(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLBasicRangedAxisValue_o_SetProperty_o_DataValue", SetLastError = true)]
		public static extern void SLDataDisplay_o_TSLBasicRangedAxisValue_o_SetProperty_o_DataValue(IntPtr _Instance, double _Value);

	}
}
