/*
 * Declares the native entry points that read and replace the Boolean element's input pin and set
 * its Boolean value, each bound to an instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class BooleanMakeStructureElement
	{
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern IntPtr	SLStructure_o_TSLBooleanMakeStructureElement_o_GetProperty_o_InputPin([In] IntPtr _Instance);
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLBooleanMakeStructureElement_o_SetProperty_o_InputPin([In] IntPtr _Instance, [In] IntPtr _Value);
		/// <summary>
		/// The bool is marshaled as a single byte (I1) rather than the default four-byte form.
		/// </summary>
		[ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void	SLStructure_o_TSLBooleanMakeStructureElement_o_Method_o_SetValue_o_Boolean([In] IntPtr _Instance, [ MarshalAs(UnmanagedType.I1 ), In] bool AValue);
	}
}
