/*
 * Declares the native entry points for reading and writing the Size, Gap, Enabled and Discrete
 * properties of a native spectrum bar blocks object. Each entry point is identified by the
 * instance pointer passed as its first argument.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Holds only static extern declarations, and every one resolves from the same package library.
/// </summary>
internal class SpectrumBarBlocks
{
	/// <summary>
	/// Size and Gap cross the boundary as IntPtr values. SetLastError lets a caller read the Win32
	/// error code after the call returns.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Size(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Size(IntPtr _Instance, IntPtr _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Gap(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Gap(IntPtr _Instance, IntPtr _Value);
	/// <summary>
	/// Enabled and Discrete use default bool marshaling, which is a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern bool ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Enabled(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern bool ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Discrete(IntPtr _Instance);
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Discrete(IntPtr _Instance, bool _Value);
}
}
