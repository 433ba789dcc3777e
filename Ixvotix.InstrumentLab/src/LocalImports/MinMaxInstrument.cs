/*
 * Declares the P/Invoke calls for a native min/max instrument's InputPin, Value, Min and Max, each
 * as a getter and setter that take the native instance pointer first. In the managed
 * MinMaxInstrument component, the Value, Min and Max setters reach these calls only when the own
 * handle is nonzero and no temporary storage exists. Its getters reach them when the handle is
 * nonzero and the storage holds no assigned value for that property. The InputPin pair exchanges a
 * raw native pointer, while the component keeps its own managed SinkPin.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports {

	internal class MinMaxInstrument
	{
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Value, Min and Max are plain doubles passed by value, and nothing on this side keeps
		/// Value between Min and Max.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Value", SetLastError = true)]
		public static extern Double ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Value( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Value", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Value( IntPtr _Instance, Double _Value );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Min", SetLastError = true)]
		public static extern Double ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Min( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Min", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Min( IntPtr _Instance, Double _Value );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Max", SetLastError = true)]
		public static extern Double ILAnalogInstrument_o_TILMinMaxInstrument_o_GetProperty_o_Max( IntPtr _Instance );

		[DllImport("VSInstrumentLabPkg260.bpl", EntryPoint  = "ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Max", SetLastError = true)]
		public static extern void ILAnalogInstrument_o_TILMinMaxInstrument_o_SetProperty_o_Max( IntPtr _Instance, Double _Value );
	}
}
