/*
 * Declares the native entry points for the alpha-colour element: a getter and setter for InputPin
 * that pass raw pointers, and a SetValue wrapper that packs the colour before calling the private
 * import.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class AlphaColorMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLAlphaColorMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLAlphaColorMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLAlphaColorMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLAlphaColorMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		public static void 	 		SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor		( IntPtr _Instance, Color 	 AValue)
		{
			// ToArgb packs alpha, red, green and blue into one int with alpha in the top byte, and
			// the cast keeps the bits in the default unchecked context. For example, opaque blue
			// (255, 0, 0, 255) is 0xFF0000FF: -16776961 as int and 4278190335 as uint.
			SetValue_TAlphaColor_Native( _Instance, (uint)AValue.ToArgb());
		}

		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor", SetLastError = true)]
		private static extern void SetValue_TAlphaColor_Native( IntPtr _Instance, uint AValue);


	}
}
