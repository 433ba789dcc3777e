/*
 * Declares native calls that get and set the compression list of a video compression object and
 * fill a caller-supplied string list with compressor names.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
class DSVideoCompression
  {
	/// <summary>
	/// Compressions crosses the boundary as a raw native object pointer, not a managed value, so
	/// the wrapper must keep its owner alive while it is used.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern IntPtr VLDSCompression_o_TVLDSVideoCompression_o_GetProperty_o_Compressions( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern void VLDSCompression_o_TVLDSVideoCompression_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );

	/// <summary>
	/// ADevicesList must be a pointer to a native string-list object; the bool result reports
	/// whether it was filled.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSCompression_o_TVLDSVideoCompression_o_Method_o_GetCompressorList_o_TStrings( IntPtr _Instance, IntPtr ADevicesList );

  };
}
