/*
 * Declares native entry points that get and set two properties of an unmanaged split-structure
 * object, its input pin and its element array, passing every object as a raw handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class SplitStructure
	{
		/// <summary>
		/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
		/// straight after the call.
		/// </summary>
		[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr/*TSLPin*/ SLStructure_o_TSLSplitStructure_o_GetProperty_o_InputPin(IntPtr/*TSLSplitStructure*/ _Instance);
		/// <summary>
		/// The instance handle comes first and the new pin handle second.
		/// </summary>
		[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLSplitStructure_o_SetProperty_o_InputPin(IntPtr/*TSLSplitStructure*/ _Instance, IntPtr/*TSLPin*/ _Value);
		[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr/*TSLPinArray*/  SLStructure_o_TSLSplitStructure_o_GetProperty_o_Elements(IntPtr/*TSLSplitStructure*/ _Instance);
		[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLSplitStructure_o_SetProperty_o_Elements(IntPtr/*TSLSplitStructure*/ _Instance, IntPtr/*TSLPinArray*/  _Value);
	}
}
