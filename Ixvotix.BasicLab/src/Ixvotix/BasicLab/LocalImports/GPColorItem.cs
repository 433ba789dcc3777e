/*
 * Declares the native getter and setter for a color item's Color, both taking the item's handle
 * first and passing the color as a 32-bit unsigned integer. SetLastError preserves the last Win32
 * error after each call.
 */
#pragma warning disable CA1707 // Identifiers should not contain underscores

using System;
using System.Runtime.InteropServices;
namespace Ixvotix.BasicLab.LocalImports
{
	internal class GPColorItem
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color", SetLastError = true)]
		public static extern System.UInt32 LPGDIPlusProperties_o_TLPGPColorItem_o_GetProperty_o_Color( System.IntPtr _Instance );

		[DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPColorItem_o_SetProperty_o_Color( System.IntPtr _Instance, System.UInt32 _Value );

	}
}
