/*
 * Provides a read-only list of DVDChapter items bound to a native chapter collection. Its
 * capability flags and navigation calls each go to the native side through the list's own handle.
 * Nothing is cached, so each property read reflects the native state at that moment. DVDTitle
 * creates this list from the native Chapters handle of a title.
 */
namespace Ixvotix.VideoLab;

[System.ComponentModel.Description ( "List of DVD chapters class." )]
[System.ComponentModel.ToolboxItem ( false )]
public class DVDChapters :
	Vcl.VclGenericReadOnlyObjectListProperty<DVDChapter>
{
	/// <summary>
	/// Registers TVLDVDChapters as the native name for this type. The empty ____ForceInit____ below
	/// lets a call trigger this registration.
	/// </summary>
	static DVDChapters()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDVDChapters", "Ixvotix.VideoLab.DVDChapters" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// The four Can* properties are runtime-only: they are hidden from the property grid and from
	/// designer serialization, and each get is a separate native call.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description ( "Indicates that the DVD player can replay characters." )]
	[System.ComponentModel.Browsable ( false )]
	public virtual bool CanReplayChapter
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanReplayChapter( this.Get_Own_Handle() );
		}
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable ( false )]
	[System.ComponentModel.Description ( "Indicates that the DVD player can play previous character." )]
	public virtual bool CanPlayPrevChapter
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayPrevChapter( this.Get_Own_Handle() );
		}
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description ( "Indicates that the DVD player can play next character." )]
	[System.ComponentModel.Browsable ( false )]
	public virtual bool CanPlayNextChapter
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayNextChapter( this.Get_Own_Handle() );
		}
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description ( "Indicates that the DVD player can play character." )]
	[System.ComponentModel.Browsable ( false )]
	public virtual bool CanPlayChapter
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_GetProperty_o_CanPlayChapter( this.Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Each of the three navigation methods returns the native bool unchanged. A caller can check
	/// the matching Can* property first, but these methods do not do so themselves.
	/// </summary>
	public bool PlayNextChapter()
	{
		return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_Method_o_PlayNextChapter( this.Get_Own_Handle());
	}

	public bool PlayPrevChapter()
	{
		return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_Method_o_PlayPrevChapter( this.Get_Own_Handle());
	}

	public bool ReplayChapter()
	{
		return Ixvotix.VideoLab.LocalImports.DVDChapters.VLDVDPlayer_o_TVLDVDChapters_o_Method_o_ReplayChapter( this.Get_Own_Handle());
	}

	/// <summary>
	/// These constructors only forward to the base list class, since this type adds no fields that
	/// need initializing.
	/// </summary>
	public DVDChapters() : base()
	{
	}

	public DVDChapters( Vcl.IVclContainer container ) : base ( container )
	{
	}

	public DVDChapters( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
	}

	public DVDChapters( Vcl.IVclContainer container, string property_name, DVDChapters other ) : base ( container, property_name, other )
	{
	}

	public DVDChapters( Vcl.IVclContainer container, nint handle ) : base ( container, handle )
	{
	}

	public DVDChapters( Vcl.IVclContainer container, nint handle, DVDChapters other ) : base ( container, handle, other )
	{
	}

	public DVDChapters( nint handle ) : base ( handle )
	{
	}

}
