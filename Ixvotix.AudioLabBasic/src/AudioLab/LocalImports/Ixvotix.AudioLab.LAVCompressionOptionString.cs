/*
 * Declares the native string option accessors. The getter returns a raw pointer that the managed
 * wrapper converts, and the setter marshals the string as a null-terminated UTF-16 LPWStr.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class LAVCompressionOptionString
	{
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionString_o_GetProperty_o_Value", SetLastError = true )]
		public static extern IntPtr MLLAVSupport_o_TMLLAVCompressionOptionString_o_GetProperty_o_Value(IntPtr _Instance);
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint = "MLLAVSupport_o_TMLLAVCompressionOptionString_o_SetProperty_o_Value", SetLastError = true )]
		public static extern void MLLAVSupport_o_TMLLAVCompressionOptionString_o_SetProperty_o_Value(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
	}
}
