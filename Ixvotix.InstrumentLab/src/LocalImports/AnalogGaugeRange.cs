/*
 * P/Invoke entry points into the native package for one gauge range. Each call takes the native
 * instance handle; Color crosses as a packed ARGB uint and Range as a float. SetLastError is set,
 * so Marshal.GetLastWin32Error reflects the call's error code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
class AnalogGaugeRange
{
	/// <summary>
	/// The caller turns the returned uint back into a Color with Vcl.Imports.GetFromAlphaColorVCL.
	/// </summary>
	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Color", SetLastError=true )]
	public static extern uint ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Color(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Color", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Range", SetLastError=true )]
	public static extern float ILAnalogInstrument_o_TILAnalogGaugeRange_o_GetProperty_o_Range(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Range", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILAnalogGaugeRange_o_SetProperty_o_Range(System.IntPtr _Instance, float _Value);
}
}
