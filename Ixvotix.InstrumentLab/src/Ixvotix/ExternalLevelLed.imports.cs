/*
 * Declares the native entry points for ExternalLevelLed's properties. Each takes the native
 * instance handle as its first argument. Getters and setters come in pairs: InputPin and Elements
 * exchange native handles as IntPtr, while Value, Max and Min exchange doubles. SetLastError =
 * true lets callers read the native error code with Marshal.GetLastWin32Error right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace InstrumentLab
{
namespace LocalImports
{
//---------------------------------------------------------------------------
internal class ExternalLevelLed
{
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_InputPin		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_InputPin		( IntPtr _Instance, IntPtr _Value );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Elements		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Elements		( IntPtr _Instance, IntPtr _Value );
	/// <summary>
	/// ExternalLevelLed calls the Value, Max and Min entry points only with a non-zero handle from
	/// Get_Own_Handle, and calls the setters only when no buffer exists.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern double ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Value		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Value		( IntPtr _Instance, double _Value );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern double ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Max		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Max		( IntPtr _Instance, double _Value );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern double ILLevelLed_o_TILExternalLevelLed_o_GetProperty_o_Min		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILExternalLevelLed_o_SetProperty_o_Min		( IntPtr _Instance, double _Value );
//---------------------------------------------------------------------------
}
}
}
}
