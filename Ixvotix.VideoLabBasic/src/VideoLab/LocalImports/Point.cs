/*
 * Declares native get and set calls for the X and Y coordinates of a point object, each keyed by
 * the instance pointer.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
class Point
  {
		/// <summary>
		/// Coordinates are UInt16, so each value lies from 0 to 65535 and a negative position
		/// cannot be passed.
		/// </summary>
		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern UInt16 VLRectRegion_o_TVLPoint_o_GetProperty_o_X( IntPtr _Instance );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLRectRegion_o_TVLPoint_o_SetProperty_o_X( IntPtr _Instance, UInt16 _Value );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern UInt16 VLRectRegion_o_TVLPoint_o_GetProperty_o_Y( IntPtr _Instance );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
		public static extern void VLRectRegion_o_TVLPoint_o_SetProperty_o_Y( IntPtr _Instance, UInt16 _Value );

  };
}
