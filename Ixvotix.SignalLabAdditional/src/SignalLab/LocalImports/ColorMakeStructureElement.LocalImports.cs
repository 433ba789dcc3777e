/*
 * Declares the native entry points that read and replace the color element's input pin and set its
 * value, and wraps the setter so a managed Color is converted before it crosses.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class ColorMakeStructureElement
	{
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr	SLStructure_o_TSLColorMakeStructureElement_o_GetProperty_o_InputPin([In] IntPtr _Instance);
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLColorMakeStructureElement_o_SetProperty_o_InputPin([In] IntPtr _Instance, [In] IntPtr _Value);
		/// <summary>
		/// The export name is kept through EntryPoint, so the private extern can carry a _Native
		/// suffix and the public wrapper can use the plain name.
		/// </summary>
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint="SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor", SetLastError=true)]
		private static extern void	SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor_Native([In] IntPtr _Instance, [In] int AValue);

		public static void	SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor([In] IntPtr _Instance, [In] Color AValue)
		{
			// GetVCLColor turns the Color into the int the native setter takes, unlike the alpha
			// variant, which sends raw ARGB bits.
			SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor_Native( _Instance, Vcl.Imports.GetVCLColor( AValue ));
		}
	}
}
