/*
 * Wraps one native DVD title as a list item that owns a DVDChapters child and forwards playback
 * and capability queries to native calls on its own handle. The Chapters wrapper follows the same
 * life cycle as DVDAudio's AudioStreams. It is built in _VCL_InitMembers and rebuilt by
 * VCL_PopulateFromStorage once the own handle is non-zero. It destroys its storage before the base
 * does and is disposed in __INT_Disposed. ParentalLevels and CanPlaySegment are read fresh from
 * the native side on every access.
 */
namespace Ixvotix.VideoLab;

[System.ComponentModel.ToolboxItem ( false )]
[System.ComponentModel.Description ( "DVD title class." )]
public class DVDTitle :
	Ixvotix.VideoLab.DVDBasicListItem
{
	static DVDTitle()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDVDTitle", "Ixvotix.VideoLab.DVDTitle" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Acts only when the own handle is non-zero. It rebuilds Chapters around the native chapters
	/// handle, passes the old wrapper as the third constructor argument and disposes it afterwards,
	/// then runs the base step.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		nint VCL_Injection_Parent = Get_Own_Handle();
		if( VCL_Injection_Parent != System.IntPtr.Zero )
		{
			System.IDisposable VCL_Value_Old = this.__m_VCL_Chapters;
			Remove_VCL_Child( this.__m_VCL_Chapters );
			this.__m_VCL_Chapters = new Ixvotix.VideoLab.DVDChapters( this, Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters( VCL_Injection_Parent ), this.__m_VCL_Chapters );
			Vcl.VclProperty.DisposeElement( ref VCL_Value_Old );
		}
		base.VCL_PopulateFromStorage();

	}

	/// <summary>
	/// Never null after construction, because both branches of _VCL_InitMembers assign it.
	/// </summary>
	private Ixvotix.VideoLab.DVDChapters __m_VCL_Chapters;
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable ( false )]
	[System.ComponentModel.Description ( "Allows access to the title's chapters." )]
	public virtual Ixvotix.VideoLab.DVDChapters Chapters
	{
		get
		{
			return this.__m_VCL_Chapters;
		}
	}
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description ( "Indicates if the DVD can play time segment of the title." )]
	[System.ComponentModel.Browsable ( false )]
	public virtual bool CanPlaySegment
	{
		get
		{
			return Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_CanPlaySegment( Get_Own_Handle() );
		}
	}
	[System.ComponentModel.Browsable ( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description ( "Allows access to the title's parental levels." )]
	public virtual Ixvotix.VideoLab.DVDParentalLevelSet ParentalLevels
	{
		get
		{
			return __VCL_Getter_ParentalLevels();
		}
	}
	/// <summary>
	/// Builds a new DVDParentalLevelSet from the native result on each call, so two reads yield two
	/// separate objects.
	/// </summary>
	protected Ixvotix.VideoLab.DVDParentalLevelSet __VCL_Getter_ParentalLevels()
	{
		return new Ixvotix.VideoLab.DVDParentalLevelSet( Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_ParentalLevels( Get_Own_Handle() ) );
	}

	public bool Play()
	{
		return Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_Method_o_Play( Get_Own_Handle());
	}

	/// <summary>
	/// This overload takes DVDTime values; start and end go to the native call unchanged.
	/// </summary>
	public bool PlaySegment( Ixvotix.VideoLab.DVDTime AStartTime, Ixvotix.VideoLab.DVDTime AEndTime )
	{
		return Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_TVLDVDTime_o_TVLDVDTime( Get_Own_Handle(), AStartTime, AEndTime );
	}

	/// <summary>
	/// Makes the same segment request with the times as 64-bit integers, sent to a separate native
	/// entry point.
	/// </summary>
	public bool PlaySegment( long AStartTime, long AEndTime )
	{
		return Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_Method_o_PlaySegment_o_Int64_o_Int64( Get_Own_Handle(), AStartTime, AEndTime );
	}

	/// <summary>
	/// Chapters drops its storage before the base class does.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		this.__m_VCL_Chapters.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Chooses where Chapters binds: to a native handle fetched through a non-zero own handle, or
	/// to IntPtr.Zero when the wrapper is unbound. With other set, other.Chapters is passed as the
	/// third argument.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, DVDTitle other )
	{
		if( other != null )
		{
			if( Get_Own_Handle() != System.IntPtr.Zero )
				this.__m_VCL_Chapters = new Ixvotix.VideoLab.DVDChapters( this, Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters( Get_Own_Handle() ), other.Chapters );
			else
				this.__m_VCL_Chapters = new Ixvotix.VideoLab.DVDChapters( this, System.IntPtr.Zero, other.Chapters );


		}
		else
		{
			if( Get_Own_Handle() != System.IntPtr.Zero )
				this.__m_VCL_Chapters = new Ixvotix.VideoLab.DVDChapters( this, Ixvotix.VideoLab.LocalImports.DVDTitle.VLDVDPlayer_o_TVLDVDTitle_o_GetProperty_o_Chapters( Get_Own_Handle() ) );
			else
				this.__m_VCL_Chapters = new Ixvotix.VideoLab.DVDChapters( this, System.IntPtr.Zero );

		}
	}

	public DVDTitle() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public DVDTitle( Vcl.IVclContainer container ) : base ( container )
	{
		_VCL_InitMembers( container, null );
	}

	public DVDTitle( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public DVDTitle( Vcl.IVclContainer container, string property_name, DVDTitle other ) : base ( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DVDTitle( Vcl.IVclContainer container, nint handle ) : base ( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public DVDTitle( Vcl.IVclContainer container, nint handle, DVDTitle other ) : base ( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DVDTitle( nint handle ) : base ( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Passes false for disposing; __INT_Disposed below disposes Chapters whatever the flag.
	/// </summary>
	~DVDTitle()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Chapters );
		base.__INT_Disposed( disposing );
	}

}
