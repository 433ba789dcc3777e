/*
 * Declares the native accessors for the external clock hand element's input pin, hand and time
 * source. Pin and hand cross as IntPtr handles, while TimeSource crosses as the enum itself,
 * marshaled as its underlying integer. The managed element calls the TimeSource pair only when it
 * has a native handle and no assigned cached value.
 */
namespace Ixvotix.InstrumentLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	class ExternalClockHandElement
	{
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_InputPin", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_InputPin", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_Hand", SetLastError = true )]
		public static extern IntPtr ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_Hand( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_Hand", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_Hand( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Read by __VCL_Getter_TimeSource when a handle exists and no cached value is assigned.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_TimeSource", SetLastError = true )]
		public static extern Ixvotix.InstrumentLab.TimeSource ILAnalogClock_o_TILExternalClockHandElement_o_GetProperty_o_TimeSource( IntPtr _Instance );

		/// <summary>
		/// Reached from the TimeSource setter only when there is a handle and no temporary storage
		/// exists.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_TimeSource", SetLastError = true )]
		public static extern void ILAnalogClock_o_TILExternalClockHandElement_o_SetProperty_o_TimeSource( IntPtr _Instance, Ixvotix.InstrumentLab.TimeSource _Value );
	}
}
