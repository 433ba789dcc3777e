/*
 * Declares native get and set calls for the Width and Height of a size object, each keyed by the
 * instance pointer.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
class Size
  {
		/// <summary>
		/// Width and Height are UInt16, so each lies from 0 to 65535; converting a larger int with
		/// an unchecked cast wraps, so 65536 becomes 0.
		/// </summary>
		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern UInt16 VLRectRegion_o_TVLSize_o_GetProperty_o_Width( IntPtr _Instance );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLRectRegion_o_TVLSize_o_SetProperty_o_Width( IntPtr _Instance, UInt16 _Value );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern UInt16 VLRectRegion_o_TVLSize_o_GetProperty_o_Height( IntPtr _Instance );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLRectRegion_o_TVLSize_o_SetProperty_o_Height( IntPtr _Instance, UInt16 _Value );

  };
}
