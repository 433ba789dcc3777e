/*
 * Wraps native player objects in managed components. AudioPlayerSegment holds a start and stop
 * sample, CommonPlayer owns one segment as its PlaySegment child, and WavePlayer adds wave-file
 * playback with caption-text and error events. A segment property lives in one of two places: a
 * temporary storage object, used while no native handle exists, or the native instance reached
 * through the handle. VCL_PopulateStorage copies native values into storage, and
 * VCL_PopulateFromStorage writes pending values back once a handle is present. Constructors run
 * _VCL_InitializeDefaults, which in WavePlayer opens the native object before the base defaults
 * and event dispatchers are set up.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Sample range of the file to play. When neither storage nor a native handle supplies a value,
	/// the getters default to 0 for StartSample and 100 for StopSample.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Segment of the Audio file to be played.")]
	public class AudioPlayerSegment: DisabledPersistent
	{
		/// <summary>
		/// Empty on purpose for callers: touching any static member runs the static constructor
		/// below, which registers the native-to-managed name pairing in TGlobalMap.
		/// </summary>
		static public void ____ForceInit____()
		{
		}

		static AudioPlayerSegment()
		{
			TGlobalMap.RegisterVclName( "TALAudioPlayerSegment", "Ixvotix.AudioLab.AudioPlayerSegment" );
		}

		/// <summary>
		/// Pending values kept while no native handle exists. Each slot records whether it was
		/// assigned, so an unset slot falls through to the native getter or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<long> StartSample;
			public Vcl.VclTmpStorage<long> StopSample;
		};

		/// <summary>
		/// When null, properties go straight through the native handle. When non-null, storage
		/// takes precedence in both the getters and the setters.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Creates storage only once. If a handle exists, the current native values are copied in
		/// first. The field is assigned after those reads, so the getters still reach the native
		/// instance rather than the new, empty storage.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					aStorage.StartSample.Set( StartSample );
					aStorage.StopSample.Set( StopSample );
				}
						
				__VCL_TMP_Storage__ = aStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does nothing to the properties without a handle, so storage survives until a later call
		/// that has one.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ aStorage = __VCL_TMP_Storage__;
					// Storage is cleared before the setters run, so they take the native branch
					// instead of writing back into storage. Unassigned slots leave the native
					// values as they are.
					__VCL_TMP_Storage__ = null;

					if( aStorage.StartSample.IsAssigned() )
						StartSample = aStorage.StartSample.Get();

					if( aStorage.StopSample.IsAssigned() )
						StopSample = aStorage.StopSample.Get();

				}
			}

			base.VCL_PopulateFromStorage();
		}

		[DefaultValue(0)]
        [Browsable(true)]
		[Description("Starting sample for the segment.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual long StartSample
		{
			get {
				return __VCL_Getter_StartSample( 0 );
			}
			set {
				// With no handle, storage is created on demand so the value is kept. With a handle
				// but no storage, the value goes straight to the native setter. With both present,
				// it still lands in storage until VCL_PopulateFromStorage runs.
				if( ( Get_Own_Handle() == IntPtr.Zero ) &&
					( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.StartSample.Set( value );
				else
					LocalImports.AudioPlayerSegment.ALCommonPlayer_o_TALAudioPlayerSegment_o_SetProperty_o_StartSample( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order: an assigned storage slot, then the native getter if a handle exists, then
		/// the supplied default. Example: with no handle and an unassigned slot, StartSample
		/// returns 0.
		/// </summary>
		protected long __VCL_Getter_StartSample( long _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) &&
				__VCL_TMP_Storage__.StartSample.IsAssigned() )
				return __VCL_TMP_Storage__.StartSample.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AudioPlayerSegment.ALCommonPlayer_o_TALAudioPlayerSegment_o_GetProperty_o_StartSample( Get_Own_Handle() );
				
			return _default_value_;
		}
			
		[DefaultValue(100)]
        [Browsable(true)]
		[Description("Ending sample for the segment.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual long StopSample
		{
			get {
				return __VCL_Getter_StopSample( 100 );
			}
			set {
				// Routes the value the same way as the StartSample setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) &&
					( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.StopSample.Set( value );
				else
					LocalImports.AudioPlayerSegment.ALCommonPlayer_o_TALAudioPlayerSegment_o_SetProperty_o_StopSample( Get_Own_Handle(), value );
			}
		}

		protected long __VCL_Getter_StopSample( long _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) &&
				__VCL_TMP_Storage__.StopSample.IsAssigned() )
				return __VCL_TMP_Storage__.StopSample.Get();
				
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.AudioPlayerSegment.ALCommonPlayer_o_TALAudioPlayerSegment_o_GetProperty_o_StopSample( Get_Own_Handle() );
				
			return _default_value_;
		}
			

		/// <summary>
		/// Discards pending values without applying them, then lets the base drop its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by every constructor. If the container has storage, this segment gets fresh
		/// storage, so values copied here stay pending. From other, only assigned pending slots are
		/// copied. If other has no pending storage but has a handle or reports storage, both values
		/// are read through its getters.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, AudioPlayerSegment other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.StartSample.IsAssigned() )
						StartSample = other.__VCL_TMP_Storage__.StartSample.Get();
        
					if( other.__VCL_TMP_Storage__.StopSample.IsAssigned() )
						StopSample = other.__VCL_TMP_Storage__.StopSample.Get();
				}
				else if( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) )
				{
					StartSample = other.StartSample;
					StopSample = other.StopSample;
				};
			};
		}

		public AudioPlayerSegment()
		{
			// No container or handle exists here, so storage is created up front and both
			// properties start out pending.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public AudioPlayerSegment( IVclContainer container ) : base( container)
		{
			_VCL_InitMembers( container, null );
		}

		public AudioPlayerSegment( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioPlayerSegment( IVclContainer container, string property_name, AudioPlayerSegment other ) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle. Unless the container has storage, properties then read
		/// and write the native instance directly.
		/// </summary>
		public AudioPlayerSegment( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioPlayerSegment( IVclContainer container, IntPtr handle, AudioPlayerSegment other )
			: base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public AudioPlayerSegment( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

	} // AudioPlayerSegment

	/// <summary>
	/// Player base whose PlaySegment child is created in _VCL_InitializeDefaults and replaced,
	/// never mutated in place, by the setter.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Abstract base class for audio players.")]
	public class CommonPlayer: BasicCommonPlayer
	{
		static public void ____ForceInit____()
		{
		}

		static CommonPlayer()
		{
			TGlobalMap.RegisterVclName( "TALCommonPlayer", "Ixvotix.AudioLab.CommonPlayer" );
		}

		/// <summary>
		/// Owned child segment, disposed in __INT_Disposed and replaced whenever PlaySegment is set
		/// or defaults are initialized.
		/// </summary>
		AudioPlayerSegment __m_VCL_PlaySegment;

        [Browsable(true)]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Description("A segment of the file to be played.")]
		public virtual AudioPlayerSegment PlaySegment
		{
			get {
				return __m_VCL_PlaySegment;
			}
			set {
				// Copies the given segment's values into a new child named PlaySegment and owned
				// by this player, then disposes the argument, so callers must not reuse it. The
				// old child is detached from the child list, and the using block disposes it.
				using ( AudioPlayerSegment _event_component_ = __m_VCL_PlaySegment )
				{
					Remove_VCL_Child( __m_VCL_PlaySegment );
					__m_VCL_PlaySegment = new AudioPlayerSegment( this, "PlaySegment", value );
				}
				value.Dispose();
			}
		}

		/// <summary>
		/// Clears the segment's pending values before the base storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_PlaySegment.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

	public CommonPlayer( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
	{
		// m_InUpdate is nonzero only for the duration of this call. WavePlayer.MakeVCLInstance
		// skips its work, and the WavePlayer OpenVcl flag changes, while the counter is raised.
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	public CommonPlayer( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Passes true for from_default to the base and leaves the update counter alone.
	/// </summary>
	public CommonPlayer() : 
			base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CommonPlayer( bool FormInitSection ) : 
			base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CommonPlayer(System.ComponentModel.IComponent root, bool FormInitSection) :
			base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, and ignores the FormInitSection argument,
		// deriving it from root instead.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Performs no initialization of its own. WavePlayer's constructors chain here and run their
	/// own _VCL_InitializeDefaults.
	/// </summary>
	protected CommonPlayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
			base( container, root, from_default )
	{
	}

	/// <summary>
	/// Declared without override, so it hides the base method and a call resolves by static type.
	/// The Opened argument is ignored and true is passed to the base. The current segment is then
	/// detached and disposed, and a default segment named PlaySegment replaces it.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		// On the first call the field is still null, and a using block with a null resource skips
		// Dispose.
		using ( AudioPlayerSegment _old_segment_ = __m_VCL_PlaySegment )
		{
			Remove_VCL_Child( __m_VCL_PlaySegment );
			__m_VCL_PlaySegment = new Ixvotix.AudioLab.AudioPlayerSegment( this, "PlaySegment");
		}
	}

	/// <summary>
	/// Passes false, the conventional flag for cleanup that runs from the finalizer.
	/// </summary>
	~CommonPlayer()
	{
		Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing )
	{
		// The segment is disposed whatever the value of disposing, before the base continues its
		// cleanup.
		VclProperty.DisposeElement( ref __m_VCL_PlaySegment );
		base.__INT_Disposed(disposing);
	}
} // CommonPlayer

	/// <summary>
	/// Concrete player that opens a native wave player, exposes FileName, and forwards CaptionText
	/// and Error handlers to native callbacks through dispatcher objects.
	/// </summary>
	[ToolboxItem(true)]
	[Description("Plays audio from Wave file.")]
	[Designer("Ixvotix.Design.AudioLabEssential.LocalComponentDesigner, Ixvotix.AudioLabEssential.Design")]
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.AudioLabEssential.WavePlayer.bmp" )]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class WavePlayer : CommonPlayer
	{
		static public new void ____ForceInit____()
		{
		}

		static WavePlayer()
		{
			TGlobalMap.RegisterVclName( "TALWavePlayer", "Ixvotix.AudioLab.WavePlayer" );
		}

		/// <summary>
		/// Each event keeps the combined managed delegate chain in Value, and a dispatcher that
		/// ties native callbacks to the handle.
		/// </summary>
		private VclEventStorage<Ixvotix.BasicLab.TextEvent, LocalImports.WavePlayer.__t_VCL_OnCaptionText> __m_VCL_OnCaptionText;
		private VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.WavePlayer.__t_VCL_OnError> __m_VCL_OnError;

		/// <summary>
		/// Once a handle exists, each dispatcher's CheckReff receives that handle and the current
		/// handler chain, then the base applies stored properties.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				__m_VCL_OnCaptionText.Dispatch.CheckReff( aHandle, __m_VCL_OnCaptionText.Value );
				__m_VCL_OnError.Dispatch.CheckReff( aHandle, __m_VCL_OnError.Value );
			}
			
			base.VCL_PopulateFromStorage();
		}

		[Description("Occurs when closed caption text is extracted from the audio.")]
		public event Ixvotix.BasicLab.TextEvent CaptionText
		{
			add
			{
				// The dispatcher receives the whole new chain and the current handle, which is
				// IntPtr.Zero if no native instance exists yet.
				__m_VCL_OnCaptionText.Value = (Ixvotix.BasicLab.TextEvent)Delegate.Combine( __m_VCL_OnCaptionText.Value, value );
				__m_VCL_OnCaptionText.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
			}
			
			remove
			{
				// After the last handler is removed the chain becomes null, and RemoveReff
				// receives that null chain.
				__m_VCL_OnCaptionText.Value = (Ixvotix.BasicLab.TextEvent)Delegate.Remove( __m_VCL_OnCaptionText.Value, value );
				__m_VCL_OnCaptionText.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCaptionText.Value );
			}
		}

		[Description( "Occurs on wave player error.")]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)Delegate.Combine( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
			
			remove
			{
				__m_VCL_OnError.Value = (Ixvotix.BasicLab.ErrorEvent)Delegate.Remove( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}
		
        [Browsable(true)]
		[DefaultValue("")]
        [Editor("Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override string FileName
		{
			get {
				// Reads with an empty-string default, while the setter defers entirely to the base
				// FileName.
				return __VCL_Getter_FileName( "" );
			}
			set {
				base.FileName = value;
			}
		}

		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as inside the counted constructors. Otherwise
		/// it creates the native instance with its defaults and, unless FromAddRange is true,
		/// discards pending storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{

			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange)
					VCL_DestroyIntStorage();
			};

		}

	public WavePlayer( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	public WavePlayer( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	public WavePlayer() : 
			base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public WavePlayer( bool FormInitSection ) : 
			base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public WavePlayer(System.ComponentModel.IComponent root, bool FormInitSection) :
			base( null, root, false )
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}

	protected WavePlayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
			base( container, root, from_default )
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return AudioLabEssential.Package.Get_Package();
	}

	/// <summary>
	/// Loads the package and opens a native TALWavePlayer unless Opened is true. It then runs the
	/// base defaults with Opened set to true and creates new event dispatchers. The third OpenVcl
	/// argument is true in design mode or outside an update, and false inside the counted
	/// constructors.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if( !Opened )
		{
			base.OpenVcl("TALWavePlayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
		};
		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnCaptionText.Dispatch = new LocalImports.WavePlayer.__t_VCL_OnCaptionText(this);
		__m_VCL_OnError.Dispatch = new LocalImports.WavePlayer.__t_VCL_OnError(this);
	}

	/// <summary>
	/// Detaches both native callbacks from the current handle, disposes each dispatcher and sets
	/// the field to null, so a second call does nothing.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		IntPtr aHandle = Get_Own_Handle();
		if( __m_VCL_OnCaptionText.Dispatch != null )
		{
			__m_VCL_OnCaptionText.Dispatch.ClearReff( aHandle );
			__m_VCL_OnCaptionText.Dispatch.Dispose();
			__m_VCL_OnCaptionText.Dispatch = null;
		}
		
		if( __m_VCL_OnError.Dispatch != null )
		{
			__m_VCL_OnError.Dispatch.ClearReff( aHandle );
			__m_VCL_OnError.Dispatch.Dispose();
			__m_VCL_OnError.Dispatch = null;
		}
		
	}
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		
		base.VCL_ReleaseDelegates();
	}

	~WavePlayer()
	{
		Dispose(false);
	}

	/// <summary>
	/// Dispatchers are released only on explicit disposal. The finalizer path goes straight to the
	/// base.
	/// </summary>
	protected override void __INT_Disposed(bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}
		
		base.__INT_Disposed(disposing);
	}
} // WavePlayer
} // Ixvotix
