/*
 * Declares the native package exports that read and write a level LED's Colors property on a
 * native instance handle, with the collection passed as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class BasicLevelLed
	{
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILBasicLevelLed_o_GetProperty_o_Colors", SetLastError = true )]
		public static extern IntPtr ILLevelLed_o_TILBasicLevelLed_o_GetProperty_o_Colors( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILBasicLevelLed_o_SetProperty_o_Colors", SetLastError = true )]
		public static extern void ILLevelLed_o_TILBasicLevelLed_o_SetProperty_o_Colors( IntPtr _Instance, IntPtr _Value );
	}
}
