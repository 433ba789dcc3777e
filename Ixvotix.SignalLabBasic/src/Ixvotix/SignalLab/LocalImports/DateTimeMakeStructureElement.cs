/*
 * Binds the date-time element's exported functions: reading and writing its InputPin as raw
 * pointers, and passing a DateTime straight to the native SetValue.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class DateTimeMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLDateTimeMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLDateTimeMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// SetLastError asks the runtime to keep the native last-error code after the call, for
		/// reading with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeMakeStructureElement_o_Method_o_SetValue_o_TDateTime", SetLastError = true)]
		public static extern void 	 		SLStructure_o_TSLDateTimeMakeStructureElement_o_Method_o_SetValue_o_TDateTime		( IntPtr _Instance, DateTime 	 AValue);


	}
}
