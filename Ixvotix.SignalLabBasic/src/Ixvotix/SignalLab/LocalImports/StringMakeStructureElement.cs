/*
 * Binds the string element's exported functions: InputPin access through raw pointers, and a
 * SetValue import that sends the text as a wide-character string.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class StringMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLStringMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLStringMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// LPWStr passes the text as a pointer to null-terminated UTF-16 characters that is valid
		/// only during the call; a null string arrives as a null pointer.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringMakeStructureElement_o_Method_o_SetValue_o_String", SetLastError = true)]
		public static extern void 	 		SLStructure_o_TSLStringMakeStructureElement_o_Method_o_SetValue_o_String		( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string 	 AValue);


	}
}
