/*
 * P/Invoke entry points into the native package for a gauge's scale ranges object, each taking its
 * native instance handle. Color crosses as a packed ARGB uint, while Ranges and Width cross as
 * handles of native child objects rather than as values. SetLastError is set, so
 * Marshal.GetLastWin32Error can read the error code after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
class AnalogGaugeScaleRanges
{
	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Ranges", SetLastError=true )]
	public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Ranges(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Ranges", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Ranges(System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Width", SetLastError=true )]
	public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Width(System.IntPtr _Instance);

	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Width", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Width(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// The caller decodes the result with Vcl.Imports.GetFromAlphaColorVCL.
	/// </summary>
	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Color", SetLastError=true )]
	public static extern uint ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_GetProperty_o_Color(System.IntPtr _Instance);

	/// <summary>
	/// _Value must already be packed as (A &lt;&lt; 24) + (R &lt;&lt; 16) + (G &lt;&lt; 8) + B,
	/// which is what the Color setter does.
	/// </summary>
	[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Color", SetLastError=true )]
	public static extern void ILAnalogInstrument_o_TILAnalogGaugeScaleRanges_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);
}
}
