/*
 * Declares P/Invoke getters for a read-only parameter value, each read through an instance handle:
 * its string form comes back as a raw pointer, and its normalized and plain values come back as
 * doubles.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class VST3ParameterReadOnlyValue
	{
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_AsString( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern double ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_Normalized( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern double ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_Value( IntPtr _Instance );
	}
}
