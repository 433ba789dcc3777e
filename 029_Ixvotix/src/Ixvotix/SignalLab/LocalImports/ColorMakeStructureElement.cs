using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Raw entry points into the native package for the colour element. Every call takes the native
    /// instance handle as its first argument.
    /// </summary>
    internal class ColorMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLColorMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLColorMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// The colour is passed by value as a System.Drawing.Color structure, in the layout the
		/// marshaller gives it.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor", SetLastError = true)]
		public static extern void 	 		SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor		( IntPtr _Instance, Color 	 AValue);


	}
}
