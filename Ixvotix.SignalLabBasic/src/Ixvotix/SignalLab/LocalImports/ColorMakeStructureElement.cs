/*
 * Binds the colour element's exported functions: InputPin access through raw pointers, and a
 * public SetValue wrapper that converts the colour before calling a private import.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class ColorMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLColorMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLColorMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// The colour is passed to the native side as a 32-bit VCL TColor value.
		/// </summary>
		public static void 	 		SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor		( IntPtr _Instance, Color 	 AValue)
		{
			// Callers never reach the raw import, which is private, so every colour passes through
			// GetVCLColor before reaching the native code.
			SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor_Native( _Instance, Vcl.Imports.GetVCLColor( AValue ));
		}

		/// <summary>
		/// The EntryPoint matches the exported name of the public wrapper, while the _Native suffix
		/// keeps the C# method names distinct.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor", SetLastError = true)]
		private static extern void 	 		SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor_Native		( IntPtr _Instance, int 	 AValue);


	}
}
