/*
 * Declares the native entry points that read and write a float option's value by instance handle,
 * passing 32-bit floats by value. SetLastError keeps the native error code for
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class LAVCompressionOptionSingle
	{
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_GetProperty_o_Value", SetLastError = true )]
		public static extern float MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_GetProperty_o_Value(IntPtr _Instance);
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_SetProperty_o_Value", SetLastError = true )]
		public static extern void MLLAVSupport_o_TMLLAVCompressionOptionSingle_o_SetProperty_o_Value(IntPtr _Instance, float _Value);
	}
}
