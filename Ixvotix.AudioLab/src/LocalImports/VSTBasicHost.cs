/*
 * Declares P/Invoke entry points into a native package for reading and writing four properties of
 * a native host object: input pins, output pins, an enabled switch and a precision. Each property
 * has a getter that takes the instance handle and a setter that takes the handle plus the new
 * value. SetLastError lets a caller read the native error code through Marshal.GetLastWin32Error
 * after any of these calls.
 */
namespace Ixvotix.AudioLab.LocalImports
{
using System;
using System.Runtime.InteropServices;
using Vcl;

internal class VSTBasicHost
{
	/// <summary>
	/// Pins travel as raw pointers in both directions, and the caller interprets them.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern IntPtr ALVSTBasicHost_o_TALVSTBasicHost_o_GetProperty_o_InputPins(
		IntPtr _Instance
		);

	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern void ALVSTBasicHost_o_TALVSTBasicHost_o_SetProperty_o_InputPins(
		IntPtr _Instance, 
		IntPtr _Value
		);

	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern IntPtr ALVSTBasicHost_o_TALVSTBasicHost_o_GetProperty_o_OutputPins(
		IntPtr _Instance
		);

	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern void ALVSTBasicHost_o_TALVSTBasicHost_o_SetProperty_o_OutputPins(
		IntPtr _Instance, 
		IntPtr _Value
		);

	/// <summary>
	/// With no MarshalAs, this Boolean marshals as a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern Boolean ALVSTBasicHost_o_TALVSTBasicHost_o_GetProperty_o_Enabled(
		IntPtr _Instance
		);

	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern void ALVSTBasicHost_o_TALVSTBasicHost_o_SetProperty_o_Enabled(
		IntPtr _Instance, 
		Boolean _Value
		);

	/// <summary>
	/// VSTPrecision crosses the boundary as its underlying int.
	/// </summary>
	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern VSTPrecision ALVSTBasicHost_o_TALVSTBasicHost_o_GetProperty_o_Precision(
		IntPtr _Instance
		);

	[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
	public static extern void ALVSTBasicHost_o_TALVSTBasicHost_o_SetProperty_o_Precision(
		IntPtr _Instance, 
		VSTPrecision _Value
		);

}
}
