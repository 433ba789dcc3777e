using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class RealToAudio
	{
#if _IXVOTIX_SYSTEM_RUNTIMECOMPILER_C_SHARP_
		[ System.Runtime.InteropServices.DllImport( Package.Name, CallingConvention = CallingConvention.Cdecl, SetLastError = true, CharSet = CharSet.Unicode )]
#else
		[ System.Runtime.InteropServices.DllImport( Package.Name, CallingConvention = CallingConvention.StdCall, SetLastError = true, CharSet = CharSet.Unicode )]
#endif
		public static extern bool ALRealToAudio_o_TALRealToAudio_o_GetProperty_o_Normalize( IntPtr _Instance );

#if _IXVOTIX_SYSTEM_RUNTIMECOMPILER_C_SHARP_
		[ System.Runtime.InteropServices.DllImport( Package.Name, CallingConvention = CallingConvention.Cdecl, SetLastError = true, CharSet = CharSet.Unicode )]
#else
		[ System.Runtime.InteropServices.DllImport( Package.Name, CallingConvention = CallingConvention.StdCall, SetLastError = true, CharSet = CharSet.Unicode )]
#endif
		public static extern void ALRealToAudio_o_TALRealToAudio_o_SetProperty_o_Normalize( IntPtr _Instance, bool _Value );

	}
}
