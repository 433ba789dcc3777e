/*
 * Declares the native getters and setters for OutputPins, ColorMode and ScanMode of the
 * colors-to-real component. Each function takes the instance handle first. The enums cross as
 * their own types, and the pins as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	class ColorsToReal
	{
		#region Externals

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern IntPtr VLColorsToReal_o_TVLColorsToReal_o_GetProperty_o_OutputPins( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorsToReal_o_TVLColorsToReal_o_SetProperty_o_OutputPins( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern ColorMode VLColorsToReal_o_TVLColorsToReal_o_GetProperty_o_ColorMode( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorsToReal_o_TVLColorsToReal_o_SetProperty_o_ColorMode( IntPtr _Instance, ColorMode _Value );

		/// <summary>
		/// The wrapper calls this only when a handle exists and no assigned ScanMode is buffered.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern Ixvotix.VideoLab.ScanMode VLColorsToReal_o_TVLColorsToReal_o_GetProperty_o_ScanMode( IntPtr _Instance );

		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLColorsToReal_o_TVLColorsToReal_o_SetProperty_o_ScanMode( IntPtr _Instance, Ixvotix.VideoLab.ScanMode _Value );
		#endregion
	}
}
