/*
 * Binds the Boolean element's exported functions: reading and writing its InputPin as raw
 * pointers, and setting its value directly from a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class BooleanMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLBooleanMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLBooleanMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// With no MarshalAs attribute, a bool parameter is marshalled as a four-byte Win32 BOOL,
		/// with false as 0 and true as 1.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanMakeStructureElement_o_Method_o_SetValue_o_Boolean", SetLastError = true)]
		public static extern void 	 		SLStructure_o_TSLBooleanMakeStructureElement_o_Method_o_SetValue_o_Boolean		( IntPtr _Instance, bool 	 AValue);


	}
}
