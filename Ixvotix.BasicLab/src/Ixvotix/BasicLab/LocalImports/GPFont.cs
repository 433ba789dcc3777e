/*
 * Imports the native getter and setter for the Size of a font instance, both taking its handle as
 * the first argument. SetLastError keeps the last Win32 error for reading after the call.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores

using System;
using System.Runtime.InteropServices;
namespace Ixvotix.BasicLab.LocalImports
{
	internal class GPFont
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size", SetLastError = true)]
		public static extern System.Int32 LPGDIPlusProperties_o_TLPGPFont_o_GetProperty_o_Size( System.IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPFont_o_SetProperty_o_Size( System.IntPtr _Instance, System.Int32 _Value );

	}
}
