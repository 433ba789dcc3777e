/*
 * Declares native entry points for chapter playback from the VideoLab package library. Each plain
 * bool return is marshaled as a four-byte Win32 BOOL.
 */
namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDChapter
{
	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapter_o_Method_o_Play( nint _Instance );

	[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDVDPlayer_o_TVLDVDChapter_o_Method_o_PlayChapters_o_Cardinal( nint _Instance, uint ANumChapters );


	public DVDChapter() : base()
	{
	}
}
}
