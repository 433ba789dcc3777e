/*
 * Declares the P/Invoke entry points that read and write Size on a native font instance, which is
 * identified by its handle. SetLastError makes the runtime save the last Win32 error after each
 * call.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores

using System;
using System.Runtime.InteropServices;
namespace Ixvotix.BasicLab.LocalImports
{
	internal class GPBrushFont
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size", SetLastError = true)]
		public static extern System.Int32 LPGDIPlusProperties_o_TLPGPBrushFont_o_GetProperty_o_Size( System.IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBrushFont_o_SetProperty_o_Size( System.IntPtr _Instance, System.Int32 _Value );

	}
}
