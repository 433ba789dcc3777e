/*
 * Declares native entry points for a DVD title, used by the DVDTitle wrapper. Two of them return
 * further native handles, Chapters and ParentalLevels, which the wrapper turns into .NET objects;
 * the rest return a BOOL result.
 */
namespace Ixvotix.VideoLab.LocalImports
{
static class DVDTitle
{
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_CanPlaySegment( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern nint VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_ParentalLevels( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_Play( nint _Instance );

	/// <summary>
	/// DVDTime is passed by value in the layout its type defines, so that layout must match what
	/// the native function expects.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_TVLDVDTime_o_TVLDVDTime( nint _Instance, Ixvotix.VideoLab.DVDTime AStartTime, Ixvotix.VideoLab.DVDTime AEndTime );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_Int64_o_Int64( nint _Instance, long AStartTime, long AEndTime );
}
}
