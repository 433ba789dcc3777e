/*
 * Declares the native entry points that read and write a real option's value by instance handle,
 * passing doubles by value. SetLastError lets callers read the native error code through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class LAVCompressionOptionReal
	{
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionReal_o_GetProperty_o_Value", SetLastError = true )]
		public static extern double MLLAVSupport_o_TMLLAVCompressionOptionReal_o_GetProperty_o_Value(IntPtr _Instance);
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionReal_o_SetProperty_o_Value", SetLastError = true )]
		public static extern void MLLAVSupport_o_TMLLAVCompressionOptionReal_o_SetProperty_o_Value(IntPtr _Instance, double _Value);
	}
}
