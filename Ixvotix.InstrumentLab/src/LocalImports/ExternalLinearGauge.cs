/*
 * Declares the native getters and setters behind the external gauge's InputPin, Value, Min and
 * Max, each taking the native instance handle first. ExternalLinearGauge calls the Value, Min and
 * Max pairs only when it holds a handle and no temporary storage is pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	unsafe class ExternalLinearGauge
	{
		/// <summary>
		/// InputPin is exchanged as an IntPtr to the native pin object.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_InputPin(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Value, Min and Max are exchanged as 64-bit doubles, matching the managed properties.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static double	ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Value(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Value(IntPtr _Instance, double	_Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static double	ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Min(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Min(IntPtr _Instance, double	_Value);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static double	ILLinearGauge_o_TILExternalLinearGauge_o_GetProperty_o_Max(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILExternalLinearGauge_o_SetProperty_o_Max(IntPtr _Instance, double	_Value);
	}
}
