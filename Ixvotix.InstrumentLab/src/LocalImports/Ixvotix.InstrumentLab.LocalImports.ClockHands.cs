/*
 * Declares the native entry points for reading and writing the hours, minutes and seconds hand
 * objects of a native clock-hands instance. Every call takes the instance handle first, and hand
 * objects travel as raw IntPtr handles in both directions. SetLastError is set on each, so
 * Marshal.GetLastWin32Error can be read right after a call.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	class ClockHands
	{
		/// <summary>
		/// Returns a raw native handle for the hours hand; no managed wrapper is created by this
		/// call.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_GetProperty_o_Hours", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILClockHands_o_GetProperty_o_Hours( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_SetProperty_o_Hours", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILClockHands_o_SetProperty_o_Hours( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_GetProperty_o_Minutes", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILClockHands_o_GetProperty_o_Minutes( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_SetProperty_o_Minutes", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILClockHands_o_SetProperty_o_Minutes( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_GetProperty_o_Seconds", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILClockHands_o_GetProperty_o_Seconds( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILClockHands_o_SetProperty_o_Seconds", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILClockHands_o_SetProperty_o_Seconds( IntPtr _Instance, IntPtr _Value );
	}
}
