/*
 * Wraps the audio settings of a native DVD player object in a .NET component with designer-visible
 * child settings and a Change event. Every constructor calls _VCL_InitMembers, which builds four
 * child wrappers, either fresh or from the matching children of another DVDAudio. The AudioStreams
 * child is bound to a native handle fetched through this object's own handle.
 * VCL_PopulateFromStorage rebuilds that child and re-checks the Change handlers once a handle
 * exists. Change handlers live in one event storage whose dispatcher must exist before any add or
 * remove; it is released only when __INT_Disposed runs with disposing true.
 */
namespace Ixvotix.VideoLab;

[System.ComponentModel.ToolboxItem ( false )]
[System.ComponentModel.Description ( "DVD audio parameters class." )]
public class DVDAudio :
	Ixvotix.VideoLab.DVDBasicItem
{
	/// <summary>
	/// Holds the combined Change delegate in Value and the native dispatcher in Dispatch. Dispatch
	/// is null until _VCL_InitMembers runs, and again after VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.VideoLab.DVDIntegerChangeNotify, Ixvotix.VideoLab.LocalImports.DVDAudio.__t_VCL_OnChange> __m_VCL_OnChange;
	/// <summary>
	/// Maps the native class name TVLDVDAudio to this .NET type in the global name map. It runs
	/// once, before the first instance is created or a static member is used.
	/// </summary>
	static DVDAudio()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDVDAudio", "Ixvotix.VideoLab.DVDAudio" );
	}

	/// <summary>
	/// Has no body, but calling it still triggers the static constructor and so the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Rebinds AudioStreams to the current native object and re-checks the Change handlers, then
	/// lets the base class populate its own state. With a zero own handle, only the base step runs.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		nint VCL_Injection_Parent = Get_Own_Handle();
		if( VCL_Injection_Parent != System.IntPtr.Zero )
		{
			// Kept in a local so it can feed the new wrapper's constructor as its third argument
			// and be disposed only after that constructor returns.
			System.IDisposable VCL_Value_Old = this.__m_VCL_AudioStreams;
			Remove_VCL_Child( this.__m_VCL_AudioStreams );
			this.__m_VCL_AudioStreams = new Ixvotix.VideoLab.DVDAudioStreams( this, Ixvotix.VideoLab.LocalImports.DVDAudio.VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_AudioStreams( VCL_Injection_Parent ), this.__m_VCL_AudioStreams );
			Vcl.VclProperty.DisposeElement( ref VCL_Value_Old );
			// Gives the dispatcher's CheckReff the current combined delegate and the now non-zero
			// handle. Handlers may have been added earlier while the handle was still zero.
			this.__m_VCL_OnChange.Dispatch.CheckReff( VCL_Injection_Parent, this.__m_VCL_OnChange.Value );
		}
		base.VCL_PopulateFromStorage();

	}

	[System.ComponentModel.Description ( "On Audio change event." )]
	public event Ixvotix.VideoLab.DVDIntegerChangeNotify Change
	{
		add
		{
			// Taken by ref so the combined delegate is written straight back into the field.
			ref var VCL_Value = ref this.__m_VCL_OnChange;
			VCL_Value.Value = ( Ixvotix.VideoLab.DVDIntegerChangeNotify ) System.Delegate.Combine( VCL_Value.Value, value );
			// The dispatcher receives the whole combined delegate, not just the new handler, along
			// with the current own handle. That handle may still be zero if the native object is
			// not yet bound.
			this.__m_VCL_OnChange.Dispatch.AddReff( Get_Own_Handle(), VCL_Value.Value );
		}
		remove
		{
			ref var VCL_Value = ref this.__m_VCL_OnChange;
			// Delegate.Remove returns null once the last handler is gone, so RemoveReff can
			// receive null. Removing a handler that was never added leaves Value unchanged.
			VCL_Value.Value = ( Ixvotix.VideoLab.DVDIntegerChangeNotify ) System.Delegate.Remove( VCL_Value.Value, value );
			this.__m_VCL_OnChange.Dispatch.RemoveReff( Get_Own_Handle(), VCL_Value.Value );
		}
	}

	private Ixvotix.VideoLab.DVDKaraokeModeSettings __m_VCL_KaraokeMode;
	[System.ComponentModel.Browsable ( true )]
	[System.ComponentModel.Editor ( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof ( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description ( "Specifies the Karaoke Mode settings." )]
	public virtual Ixvotix.VideoLab.DVDKaraokeModeSettings KaraokeMode
	{
		get
		{
			return this.__m_VCL_KaraokeMode;
		}
		set
		{
			// Builds a new KaraokeMode wrapper from value under this parent, then disposes both
			// the previous wrapper and value itself. The caller must not keep using the object it
			// assigned.
			System.IDisposable VCL_Value_Old = this.__m_VCL_KaraokeMode;
			Remove_VCL_Child( this.__m_VCL_KaraokeMode );
			this.__m_VCL_KaraokeMode = new Ixvotix.VideoLab.DVDKaraokeModeSettings( this, "KaraokeMode", value );
			Vcl.VclProperty.DisposeElement( ref VCL_Value_Old );
			value.Dispose();
		}
	}
	private Ixvotix.VideoLab.DVDParentalLevel __m_VCL_ParentalLevel;
	[System.ComponentModel.Browsable ( true )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description ( "Specifies the Parental Level settings." )]
	[System.ComponentModel.Editor ( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof ( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.VideoLab.DVDParentalLevel ParentalLevel
	{
		get
		{
			return this.__m_VCL_ParentalLevel;
		}
		set
		{
			// Same replace pattern as KaraokeMode: a new wrapper is built from value, then the old
			// wrapper and value are both disposed.
			System.IDisposable VCL_Value_Old = this.__m_VCL_ParentalLevel;
			Remove_VCL_Child( this.__m_VCL_ParentalLevel );
			this.__m_VCL_ParentalLevel = new Ixvotix.VideoLab.DVDParentalLevel( this, "ParentalLevel", value );
			Vcl.VclProperty.DisposeElement( ref VCL_Value_Old );
			value.Dispose();
		}
	}
	private Ixvotix.VideoLab.DVDDefaultAudioLanguage __m_VCL_DefaultLanguage;
	[System.ComponentModel.Editor ( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof ( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Browsable ( true )]
	[System.ComponentModel.Description ( "Specifies the Default Audio Language settings." )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual Ixvotix.VideoLab.DVDDefaultAudioLanguage DefaultLanguage
	{
		get
		{
			return this.__m_VCL_DefaultLanguage;
		}
		set
		{
			// Same replace pattern again, so the assigned DefaultLanguage object is disposed once
			// the setter returns.
			System.IDisposable VCL_Value_Old = this.__m_VCL_DefaultLanguage;
			Remove_VCL_Child( this.__m_VCL_DefaultLanguage );
			this.__m_VCL_DefaultLanguage = new Ixvotix.VideoLab.DVDDefaultAudioLanguage( this, "DefaultLanguage", value );
			Vcl.VclProperty.DisposeElement( ref VCL_Value_Old );
			value.Dispose();
		}
	}
	/// <summary>
	/// Has no public setter; only _VCL_InitMembers and VCL_PopulateFromStorage replace it. It is
	/// also hidden from the property grid and from designer serialization.
	/// </summary>
	private Ixvotix.VideoLab.DVDAudioStreams __m_VCL_AudioStreams;
	[System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Browsable ( false )]
	[System.ComponentModel.Description ( "Specifies the Audio Streams settings." )]
	public virtual Ixvotix.VideoLab.DVDAudioStreams AudioStreams
	{
		get
		{
			return this.__m_VCL_AudioStreams;
		}
	}
	/// <summary>
	/// Passes the destroy call down to all four children before the base class. Every child field
	/// must be non-null here, which the constructors guarantee because both branches of
	/// _VCL_InitMembers assign all four.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		this.__m_VCL_KaraokeMode.VCL_DestroyIntStorage();
		this.__m_VCL_ParentalLevel.VCL_DestroyIntStorage();
		this.__m_VCL_DefaultLanguage.VCL_DestroyIntStorage();
		this.__m_VCL_AudioStreams.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// With other set, each child wrapper is built from the matching child of other, read through
	/// its public properties. Otherwise the children start from their defaults.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, DVDAudio other )
	{
		// Created first and in both branches, so the Change accessors and VCL_Int_ReleaseDelegates
		// find a dispatcher after any constructor.
		this.__m_VCL_OnChange.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDAudio.__t_VCL_OnChange( this );
		if( other != null )
		{
			this.__m_VCL_KaraokeMode = new Ixvotix.VideoLab.DVDKaraokeModeSettings( this, "KaraokeMode", other.KaraokeMode );
			this.__m_VCL_ParentalLevel = new Ixvotix.VideoLab.DVDParentalLevel( this, "ParentalLevel", other.ParentalLevel );
			this.__m_VCL_DefaultLanguage = new Ixvotix.VideoLab.DVDDefaultAudioLanguage( this, "DefaultLanguage", other.DefaultLanguage );
			// The native AudioStreams handle can only be fetched through a non-zero own handle.
			// With a zero handle the wrapper is built with IntPtr.Zero, and
			// VCL_PopulateFromStorage rebuilds it once a handle exists.
			if( Get_Own_Handle() != System.IntPtr.Zero )
				this.__m_VCL_AudioStreams = new Ixvotix.VideoLab.DVDAudioStreams( this, Ixvotix.VideoLab.LocalImports.DVDAudio.VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_AudioStreams( Get_Own_Handle() ), other.AudioStreams );
			else
				this.__m_VCL_AudioStreams = new Ixvotix.VideoLab.DVDAudioStreams( this, System.IntPtr.Zero, other.AudioStreams );


		}
		else
		{
			this.__m_VCL_KaraokeMode = new Ixvotix.VideoLab.DVDKaraokeModeSettings( this, "KaraokeMode" );
			this.__m_VCL_ParentalLevel = new Ixvotix.VideoLab.DVDParentalLevel( this, "ParentalLevel" );
			this.__m_VCL_DefaultLanguage = new Ixvotix.VideoLab.DVDDefaultAudioLanguage( this, "DefaultLanguage" );
			if( Get_Own_Handle() != System.IntPtr.Zero )
				this.__m_VCL_AudioStreams = new Ixvotix.VideoLab.DVDAudioStreams( this, Ixvotix.VideoLab.LocalImports.DVDAudio.VLDVDPlayer_o_TVLDVDAudio_o_GetProperty_o_AudioStreams( Get_Own_Handle() ) );
			else
				this.__m_VCL_AudioStreams = new Ixvotix.VideoLab.DVDAudioStreams( this, System.IntPtr.Zero );

		}
	}

	/// <summary>
	/// Every constructor runs its base constructor first and then _VCL_InitMembers. Get_Own_Handle
	/// there therefore sees whatever the base constructor set up.
	/// </summary>
	public DVDAudio() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public DVDAudio( Vcl.IVclContainer container ) : base ( container )
	{
		_VCL_InitMembers( container, null );
	}

	public DVDAudio( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Here other goes to both the base constructor and _VCL_InitMembers, so base state and child
	/// wrappers are both built from it.
	/// </summary>
	public DVDAudio( Vcl.IVclContainer container, string property_name, DVDAudio other ) : base ( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DVDAudio( Vcl.IVclContainer container, nint handle ) : base ( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public DVDAudio( Vcl.IVclContainer container, nint handle, DVDAudio other ) : base ( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DVDAudio( nint handle ) : base ( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Unregisters the Change handlers for this handle and disposes the dispatcher. The null check
	/// and the reset to null make a second call do nothing.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		nint VCL_Injection_Parent = Get_Own_Handle();

		if( this.__m_VCL_OnChange.Dispatch != null )
		{
			this.__m_VCL_OnChange.Dispatch.ClearReff( VCL_Injection_Parent );
			this.__m_VCL_OnChange.Dispatch.Dispose();
			this.__m_VCL_OnChange.Dispatch = null;
		}
	}

	/// <summary>
	/// Runs on the finalizer thread and passes false for disposing.
	/// </summary>
	~DVDAudio()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The event dispatcher is released only when disposing is true. The child wrappers are
		// disposed in both cases, before the base class handles its own state.
		if( disposing )
			VCL_Int_ReleaseDelegates( );

		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_KaraokeMode );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_ParentalLevel );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_DefaultLanguage );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_AudioStreams );
		base.__INT_Disposed( disposing );
	}

}
