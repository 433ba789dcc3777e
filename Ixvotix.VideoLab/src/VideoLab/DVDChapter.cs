/*
 * Exposes one chapter of a native DVD player as a list item whose play requests go straight to
 * native calls on its own handle. It keeps no state beyond what the base class holds.
 */
namespace Ixvotix.VideoLab;

[System.ComponentModel.Description ( "DVD chapter class." )]
[System.ComponentModel.ToolboxItem ( false )]
public class DVDChapter :
	Ixvotix.VideoLab.DVDBasicListItem
{
	static DVDChapter()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDVDChapter", "Ixvotix.VideoLab.DVDChapter" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Returns the native result as it comes. The own handle is passed without a check, so a zero
	/// handle reaches the native side unchanged.
	/// </summary>
	public bool Play()
	{
		return Ixvotix.VideoLab.LocalImports.DVDChapter.VLDVDPlayer_o_TVLDVDChapter_o_Method_o_Play( Get_Own_Handle());
	}

	/// <summary>
	/// ANumChapters goes to the native PlayChapters entry as an unsigned 32-bit count.
	/// </summary>
	public bool PlayChapters( uint ANumChapters )
	{
		return Ixvotix.VideoLab.LocalImports.DVDChapter.VLDVDPlayer_o_TVLDVDChapter_o_Method_o_PlayChapters_o_Cardinal( Get_Own_Handle(), ANumChapters );
	}

	public DVDChapter() : base()
	{
	}

	public DVDChapter( Vcl.IVclContainer container ) : base ( container )
	{
	}

	public DVDChapter( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
	}

	public DVDChapter( Vcl.IVclContainer container, string property_name, DVDChapter other ) : base ( container, property_name, other )
	{
	}

	public DVDChapter( Vcl.IVclContainer container, nint handle ) : base ( container, handle )
	{
	}

	public DVDChapter( Vcl.IVclContainer container, nint handle, DVDChapter other ) : base ( container, handle, other )
	{
	}

	public DVDChapter( nint handle ) : base ( handle )
	{
	}

}
