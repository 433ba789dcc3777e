/*
 * Declares the native getters and setters for the color splitter's OutputPins, as a raw pointer,
 * and ColorMode, as an enum. Each function takes the instance handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	class ColorSplit
	{
		#region Externals

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern IntPtr VLColorSplit_o_TVLColorSplit_o_GetProperty_o_OutputPins( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorSplit_o_TVLColorSplit_o_SetProperty_o_OutputPins( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The wrapper's ColorMode property uses this and the setter below whenever no buffered
		/// value takes precedence.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern ColorMode VLColorSplit_o_TVLColorSplit_o_GetProperty_o_ColorMode( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorSplit_o_TVLColorSplit_o_SetProperty_o_ColorMode( IntPtr _Instance, ColorMode _Value );
		#endregion
	}
}
