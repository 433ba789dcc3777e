/*
 * Declares the native entry points for the optional text's Font and Enabled, each taking the
 * instance handle first. Font crosses the boundary as a raw handle rather than a wrapper object.
 * Enabled is a Boolean, which P/Invoke marshals by default as a four-byte Win32 BOOL. SetLastError
 * makes the runtime keep the last Win32 error after each call.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores

using System;
using System.Runtime.InteropServices;
namespace Ixvotix.BasicLab.LocalImports
{
	internal class GPOptionalText
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Font", SetLastError = true)]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Font( System.IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Font", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Font( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled", SetLastError = true)]
		public static extern System.Boolean LPGDIPlusProperties_o_TLPGPOptionalText_o_GetProperty_o_Enabled( System.IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPOptionalText_o_SetProperty_o_Enabled( System.IntPtr _Instance, System.Boolean _Value );

	}
}
