/*
 * Declares native getters and setters for the seconds hand's Discrete flag and color. The flag
 * uses default bool marshaling, a four-byte Win32 BOOL. The color crosses as a uint, so managed
 * Color values must be converted before and after each call.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	class SecondsClockHand
	{
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILSecondsClockHand_o_GetProperty_o_Discrete", SetLastError = true )]
		public static extern bool ILAnalogClock_o_TILSecondsClockHand_o_GetProperty_o_Discrete( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILSecondsClockHand_o_SetProperty_o_Discrete", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILSecondsClockHand_o_SetProperty_o_Discrete( IntPtr _Instance, bool _Value );

		/// <summary>
		/// The layout of the color channels within the uint is decided by the native side, not by
		/// this declaration.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILSecondsClockHand_o_GetProperty_o_Color", SetLastError = true )]
		public static extern uint ILAnalogClock_o_TILSecondsClockHand_o_GetProperty_o_Color( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILSecondsClockHand_o_SetProperty_o_Color", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILSecondsClockHand_o_SetProperty_o_Color( IntPtr _Instance, uint _Value );
	}
}
