/*
 * Declares the native entry points that read and replace the alpha color element's input pin and
 * set its value, each taking the element's instance handle, and wraps the value setter so a
 * managed Color can be passed.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class AlphaColorMakeStructureElement
	{
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr	SLStructure_o_TSLAlphaColorMakeStructureElement_o_GetProperty_o_InputPin([In] IntPtr _Instance);
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLAlphaColorMakeStructureElement_o_SetProperty_o_InputPin([In] IntPtr _Instance, [In] IntPtr _Value);
		/// <summary>
		/// EntryPoint keeps the native export name, while the managed extern takes a _Native suffix
		/// so the plain name is free for the wrapper below.
		/// </summary>
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint="SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor", SetLastError=true)]
		private static extern void	SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor_Native([In] IntPtr _Instance, [In] uint AValue);

		public static void	SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor([In] IntPtr _Instance, [In] Color AValue)
		{
			// ToArgb packs alpha, red, green and blue into an int, and the cast keeps those bits,
			// so opaque blue (255,0,0,255) goes across as 0xFF0000FF.
			SLStructure_o_TSLAlphaColorMakeStructureElement_o_Method_o_SetValue_o_TAlphaColor_Native( _Instance, (uint)AValue.ToArgb());
		}
	}
}
