/*
 * Declares P/Invoke entry points in the native InstrumentLab package that read and write the
 * Position and Size sub-objects of a native TILExternalLevelLedElement instance. Each getter takes
 * the instance pointer and returns a pointer to the sub-object; each setter takes the instance
 * pointer and a pointer to the new value.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class ExternalLevelLedElement
	{
		/// <summary>
		/// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error
		/// right after the call.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILExternalLevelLedElement_o_GetProperty_o_Position", SetLastError = true )]
		public static extern IntPtr ILLevelLed_o_TILExternalLevelLedElement_o_GetProperty_o_Position(System.IntPtr _Instance);
	
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILExternalLevelLedElement_o_SetProperty_o_Position", SetLastError = true )]
		public static extern void ILLevelLed_o_TILExternalLevelLedElement_o_SetProperty_o_Position(System.IntPtr _Instance, IntPtr _Value);
	
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILExternalLevelLedElement_o_GetProperty_o_Size", SetLastError = true )]
		public static extern IntPtr ILLevelLed_o_TILExternalLevelLedElement_o_GetProperty_o_Size(System.IntPtr _Instance);
	
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILLevelLed_o_TILExternalLevelLedElement_o_SetProperty_o_Size", SetLastError = true )]
		public static extern void ILLevelLed_o_TILExternalLevelLedElement_o_SetProperty_o_Size(System.IntPtr _Instance, IntPtr _Value);
	}
}
