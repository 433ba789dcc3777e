/*
 * Declares the native entry points that read and replace the date/time element's input pin and set
 * its value, each taking the element's instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class DateTimeMakeStructureElement
	{
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr	SLStructure_o_TSLDateTimeMakeStructureElement_o_GetProperty_o_InputPin([In] IntPtr _Instance);
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLDateTimeMakeStructureElement_o_SetProperty_o_InputPin([In] IntPtr _Instance, [In] IntPtr _Value);
		/// <summary>
		/// No MarshalAs attribute is given, so the DateTime crosses with the runtime's default
		/// marshaling.
		/// </summary>
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLDateTimeMakeStructureElement_o_Method_o_SetValue_o_TDateTime([In] IntPtr _Instance, [In] DateTime AValue);
	}
}
