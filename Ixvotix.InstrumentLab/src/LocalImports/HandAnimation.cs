/*
 * P/Invoke entry points into the native package for hand animation settings: getters and setters
 * for Acceleration and Resistance, each passing the native instance handle and a float.
 * SetLastError is set, so Marshal.GetLastWin32Error reflects any error from the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
class HandAnimation
{
	/// <summary>
	/// HandAnimation's getters call this only when Get_Own_Handle() is non-zero.
	/// </summary>
	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Acceleration", SetLastError=true )]
	public static extern float ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Acceleration(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Acceleration", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Acceleration(System.IntPtr _Instance, float _Value);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Resistance", SetLastError=true )]
	public static extern float ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Resistance(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Resistance", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Resistance(System.IntPtr _Instance, float _Value);
}
}
