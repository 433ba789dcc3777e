/*
 * Declares the native getters and setters behind the InactiveColor wrapper's AutoColor and Color
 * properties, each taking the native instance handle first.
 */
using System;

// Ixvotix.InstrumentLab.ILInactiveControl
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class InactiveColor
	{
		/// <summary>
		/// bool uses the default P/Invoke marshaling, a 4-byte Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_AutoColor", SetLastError = true)]
		public static extern bool ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_AutoColor(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_AutoColor", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_AutoColor(IntPtr _Instance, bool _Value);

		/// <summary>
		/// Color crosses as a packed UInt32 in 0xAARRGGBB order, as built by the wrapper's setter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_Color", SetLastError = true)]
		public static extern UInt32 ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_Color(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_Color(IntPtr _Instance, UInt32 _Value);

	}

}
