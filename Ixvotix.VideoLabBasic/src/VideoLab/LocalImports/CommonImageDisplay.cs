/*
 * Declares native exports for an image display. They read and write AutoClear and offer three ways
 * to hand it a picture: as a bitmap handle by reference, as a bitmap handle by value, or as an
 * image buffer interface.
 */
using System;
using System.Runtime.InteropServices;

// Written from its callers (Ixvotix.VideoLab.CommonImageDisplay).
namespace Ixvotix.VideoLab.LocalImports
{
	class CommonImageDisplay
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonImageDisplay_o_GetProperty_o_AutoClear( IntPtr _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonImageDisplay_o_SetProperty_o_AutoClear( IntPtr _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayBitmap_o_TBitmap( IntPtr _Instance, ref IntPtr ABitmap );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayBitmap_o_TVLBitmap( IntPtr _Instance, IntPtr ABitmap );
		/// <summary>
		/// The interface argument uses default interface marshaling and crosses as a COM interface
		/// pointer.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayImage_o_IVLImageBuffer( IntPtr _Instance, Ixvotix.Imports.IVLImageBuffer AImage );
	}
}
