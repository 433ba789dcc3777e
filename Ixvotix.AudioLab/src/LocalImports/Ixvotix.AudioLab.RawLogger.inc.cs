/*
 * Declares the native entry points for the Compressions and FileName settings of a TALRawLogger
 * instance. They bind to a different native library name than the generator imports.
 */
using System;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class RawLogger
	{
		/// <summary>
		/// Compressions crosses the boundary as a raw pointer in both directions, not as a managed
		/// collection.
		/// </summary>
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALRawLogger_o_TALRawLogger_o_GetProperty_o_Compressions", SetLastError = true )]
		public static extern IntPtr ALRawLogger_o_TALRawLogger_o_GetProperty_o_Compressions( IntPtr _Instance );

		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALRawLogger_o_TALRawLogger_o_SetProperty_o_Compressions", SetLastError = true )]
		public static extern void ALRawLogger_o_TALRawLogger_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// This getter returns the string as an unmanaged pointer that the caller must read itself.
		/// The setter below marshals a managed string as a null-terminated UTF-16 buffer.
		/// </summary>
		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALRawLogger_o_TALRawLogger_o_GetProperty_o_FileName", SetLastError = true )]
		public static extern IntPtr ALRawLogger_o_TALRawLogger_o_GetProperty_o_FileName( IntPtr _Instance );

		[ System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALRawLogger_o_TALRawLogger_o_SetProperty_o_FileName", SetLastError = true )]
		public static extern void ALRawLogger_o_TALRawLogger_o_SetProperty_o_FileName( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

	}
}
