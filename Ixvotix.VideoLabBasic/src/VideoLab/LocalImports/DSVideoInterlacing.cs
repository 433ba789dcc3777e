/*
 * Declares read-only native getters for a video interlacing object: mode, field pattern, first
 * field and an interlaced flag, each taking the instance pointer.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
class DSVideoInterlacing
  {
	/// <summary>
	/// Both enum returns are marshaled as their underlying integers, so DSInterlacingMode and
	/// DSInterlacingFieldPattern must match the native values.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern DSInterlacingMode VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_Mode( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern DSInterlacingFieldPattern VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_FieldPattern( IntPtr _Instance );

	/// <summary>
	/// FirstField comes back as a plain int, not an enum, so callers read it as a number.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern int VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_FirstField( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSVideoProperties_o_TVLDSVideoInterlacing_o_GetProperty_o_Interlaced( IntPtr _Instance );

  };
}
