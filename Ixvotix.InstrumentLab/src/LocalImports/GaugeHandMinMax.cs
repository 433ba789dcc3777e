/*
 * Declares P/Invoke getters and setters for the Min, Max and Enabled properties of a native gauge
 * hand min/max object. Each call passes the native instance pointer first and moves a double or a
 * Boolean by value. No managed state is kept here, so any value read reflects the native object at
 * the moment of the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class GaugeHandMinMax
	{
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Min", SetLastError = true)]
		public static extern Double ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Min( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Min", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Min( IntPtr _Instance, Double _Value );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Max", SetLastError = true)]
		public static extern Double ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Max( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Max", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Max( IntPtr _Instance, Double _Value );

		/// <summary>
		/// Enabled is declared as bool, which default marshaling sends as a 4-byte Win32 BOOL, the
		/// same as the Boolean parameters in the other import classes.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern bool ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Enabled( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
	}
}
