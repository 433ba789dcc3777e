/*
 * Declares native entry points that get and set the compressions collection of a video compression
 * object, passing the object's instance handle and the collection as a raw native handle.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
    class VideoCompression
    {
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLCompression_o_TVLVideoCompression_o_GetProperty_o_Compressions", SetLastError = true )]
		public static extern IntPtr VLCompression_o_TVLVideoCompression_o_GetProperty_o_Compressions( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLCompression_o_TVLVideoCompression_o_SetProperty_o_Compressions", SetLastError = true )]
		public static extern void VLCompression_o_TVLVideoCompression_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );

	}
}
