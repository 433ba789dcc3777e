/*
 * Declares P/Invoke entry points for a native chapter list: four capability queries and three
 * navigation calls, each taking the list's native instance handle.
 */
namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDChapters
{
	/// <summary>
	/// SetLastError = true lets callers read Marshal.GetLastWin32Error after any of these calls.
	/// Every bool result here is marshaled as a four-byte Win32 BOOL by default.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanReplayChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayPrevChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayNextChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_Method_o_PlayNextChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_Method_o_PlayPrevChapter( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapters_o_Method_o_ReplayChapter( nint _Instance );


	public DVDChapters() : base()
	{
	}
}
}
