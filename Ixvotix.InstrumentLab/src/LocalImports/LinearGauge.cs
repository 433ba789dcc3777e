/*
 * Declares the native getters and setters for the concrete gauge's Background and TabStop, with
 * the native instance handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	unsafe class LinearGauge
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static IntPtr ILLinearGauge_o_TILLinearGauge_o_GetProperty_o_Background(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILLinearGauge_o_SetProperty_o_Background(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// TabStop uses default bool marshaling, which is a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static bool	ILLinearGauge_o_TILLinearGauge_o_GetProperty_o_TabStop(IntPtr	_Instance);

		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public extern static void	ILLinearGauge_o_TILLinearGauge_o_SetProperty_o_TabStop(IntPtr _Instance, bool	_Value);
	}
}
