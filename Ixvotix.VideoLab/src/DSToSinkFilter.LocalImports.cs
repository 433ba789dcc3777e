/*
 * Declares the native entry points that read and write the InputPin and AudioInputPin properties
 * of the native sink filter object. Each call takes the native instance handle as its first
 * argument and passes pin values as raw pointers. SetLastError lets Marshal.GetLastWin32Error
 * report the native error code after a call.
 */
namespace Ixvotix {
namespace VideoLab {
namespace LocalImports {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::Vcl;
    using global::OpenWire;
    using global::OpenWire.Proxy;
	using global::DirectShow;
#pragma warning disable 1591
	internal class DSToSinkFilter
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static IntPtr VLDSToSinkFilter_o_TVLDSToSinkFilter_o_GetProperty_o_InputPin( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static void VLDSToSinkFilter_o_TVLDSToSinkFilter_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static IntPtr VLDSToSinkFilter_o_TVLDSToSinkFilter_o_GetProperty_o_AudioInputPin( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static void VLDSToSinkFilter_o_TVLDSToSinkFilter_o_SetProperty_o_AudioInputPin( IntPtr _Instance, IntPtr _Value );
	}
	#pragma warning restore 1591
}
}
}
