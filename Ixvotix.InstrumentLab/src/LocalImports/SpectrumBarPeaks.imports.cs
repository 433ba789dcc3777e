/*
 * Declares the native entry points for a spectrum bar peaks object: a getter and a setter for each
 * of its eight properties, plus a Reset method. Every entry point takes the native instance
 * pointer as its first argument. The managed SpectrumBarPeaks wrapper calls them when it owns a
 * native handle and is not buffering values locally.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// This class has the same name as the managed wrapper, so the wrapper has to reach it through the
/// LocalImports qualifier.
/// </summary>
internal class SpectrumBarPeaks
{
	/// <summary>
	/// Height and Blocks travel as IntPtr values, as Size and Gap do in the blocks imports.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Height(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Height(IntPtr _Instance, IntPtr _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Blocks(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Blocks(IntPtr _Instance, IntPtr _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern bool ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Dropping(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Dropping(IntPtr _Instance, bool _Value);
	/// <summary>
	/// Both interval properties pass as unsigned 32-bit integers. The wrapper substitutes 500 and
	/// 20 when neither a buffered value nor a handle is available.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern uint ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_LiveInterval(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_LiveInterval(IntPtr _Instance, uint _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern uint ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingInterval(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingInterval(IntPtr _Instance, uint _Value);
	/// <summary>
	/// DroppingStep is the only floating-point property, and it crosses as a double.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern double ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingStep(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingStep(IntPtr _Instance, double _Value);
	/// <summary>
	/// Colors cross as a packed 32-bit value. The wrapper puts blue in the low byte, then green and
	/// red, with alpha in the high byte.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern uint ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_Color(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern uint ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_GetProperty_o_DroppingColor(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_SetProperty_o_DroppingColor(IntPtr _Instance, uint _Value);
	/// <summary>
	/// Reset takes only the instance pointer and returns nothing. The wrapper's Reset calls it
	/// directly, with no buffered fallback.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarPeaks_o_Method_o_Reset(IntPtr _Instance);
}
}
