/*
 * Declares native getters and setters for the state pin and the hand of a native external clock
 * control hand element. Each takes the instance handle first and passes pin and hand objects as
 * IntPtr handles. SetLastError is set on all four, so the last Win32 error can be read immediately
 * after any call.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	class ExternalClockControlHandElement
	{
		/// <summary>
		/// The returned value is a raw handle, not a managed pin wrapper.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockControlHandElement_o_GetProperty_o_StatePin", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILExternalClockControlHandElement_o_GetProperty_o_StatePin( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockControlHandElement_o_SetProperty_o_StatePin", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILExternalClockControlHandElement_o_SetProperty_o_StatePin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockControlHandElement_o_GetProperty_o_Hand", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILExternalClockControlHandElement_o_GetProperty_o_Hand( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockControlHandElement_o_SetProperty_o_Hand", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILExternalClockControlHandElement_o_SetProperty_o_Hand( IntPtr _Instance, IntPtr _Value );
	}
}
