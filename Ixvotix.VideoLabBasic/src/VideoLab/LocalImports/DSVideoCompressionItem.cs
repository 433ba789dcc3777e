/*
 * Declares the native entry points that read and write the four settings of a video compression
 * item in the native package. Each takes the native instance handle first, and setters take the
 * value second. The managed types follow the properties that call them: Quality as uint,
 * KeyFrameRate and PFramesPerKeyFrame as int, and WindowSize as a 64-bit integer. SetLastError is
 * set on each, so the native error code can be read through Marshal.GetLastWin32Error after a
 * call.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
    class DSVideoCompressionItem
    {
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_Quality", SetLastError = true )]
		public static extern uint VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_Quality( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_Quality", SetLastError = true )]
		public static extern void VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_Quality( IntPtr _Instance, uint _Value );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_KeyFrameRate", SetLastError = true )]
		public static extern int VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_KeyFrameRate( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_KeyFrameRate", SetLastError = true )]
		public static extern void VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_KeyFrameRate( IntPtr _Instance, int _Value );

        /// <summary>
        /// WindowSize crosses the boundary as a 64-bit value in both directions, matching the Int64
        /// property.
        /// </summary>
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_WindowSize", SetLastError = true )]
		public static extern long VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_WindowSize( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_WindowSize", SetLastError = true )]
		public static extern void VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_WindowSize( IntPtr _Instance, Int64 _Value );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_PFramesPerKeyFrame", SetLastError = true )]
		public static extern int VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_PFramesPerKeyFrame( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_PFramesPerKeyFrame", SetLastError = true )]
		public static extern void VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_PFramesPerKeyFrame( IntPtr _Instance, int _Value );

	}
}
