/*
 * Declares P/Invoke getter and setter pairs for a writable parameter value's string, normalized
 * and plain forms, each addressed by an instance handle. The string getter returns a raw pointer,
 * while the string setter marshals a managed string.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class VST3ParameterValue
	{
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_AsString( IntPtr _Instance );
		/// <summary>
		/// The managed string is passed as a null-terminated UTF-16 pointer that is valid only
		/// during the call.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_AsString( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern double ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_Normalized( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Normalized( IntPtr _Instance, double _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern double ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_Value( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Value( IntPtr _Instance, double _Value  );
	}
}
