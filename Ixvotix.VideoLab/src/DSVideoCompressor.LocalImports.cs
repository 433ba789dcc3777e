/*
 * Declares the native entry points for the DirectShow video compressor. These are getters and
 * setters for the Graph and Compressions properties, passed as raw pointers. A further getter
 * returns the filter's IBaseFilter through an out parameter, which the marshaller turns into a
 * managed interface.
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
	internal class DSVideoCompressor
	{
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static IntPtr VLDSVideoCompressor_o_TVLDSVideoCompressor_o_GetProperty_o_Graph( IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static void VLDSVideoCompressor_o_TVLDSVideoCompressor_o_SetProperty_o_Graph( IntPtr _Instance, IntPtr _Value );		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static IntPtr VLDSVideoCompressor_o_TVLDSVideoCompressor_o_GetProperty_o_Compressions( IntPtr _Instance );
		/// <summary>
		/// BaseFilter has a getter but no setter, which matches the read-only BaseFilter property.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static void VLDSVideoCompressor_o_TVLDSVideoCompressor_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );		[DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true )]
		public extern static void VLDSVideoCompressor_o_TVLDSVideoCompressor_o_GetProperty_o_BaseFilter( IntPtr _Instance, out DirectShow.IBaseFilter _Result );
	}
	#pragma warning restore 1591
}
}
}
