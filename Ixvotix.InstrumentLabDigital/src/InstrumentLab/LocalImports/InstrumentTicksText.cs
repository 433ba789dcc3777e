/*
 * Declares the native entry points for a tick-text element's Font, Visible and Angle properties.
 * They are get/set pairs keyed by the native instance handle, imported with SetLastError so the
 * last error is saved after each call.
 */
using System;

// Ixvotix.InstrumentLab.ILBaseUtilityElements
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class InstrumentTicksText
	{
		/// <summary>
		/// Font crosses as an IntPtr handle to a native font object rather than as font data.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Font", SetLastError = true)]
		public static extern IntPtr ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Font(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Font", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Font(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// bool is marshaled in the default 4-byte Win32 BOOL form.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Visible", SetLastError = true)]
		public static extern bool ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Visible(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Visible", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);

		/// <summary>
		/// Angle crosses as a 32-bit float, with no conversion applied on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Angle", SetLastError = true)]
		public static extern Single ILBasicInstrument_o_TILInstrumentTicksText_o_GetProperty_o_Angle(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Angle", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILInstrumentTicksText_o_SetProperty_o_Angle(IntPtr _Instance, Single _Value);

	}

}
