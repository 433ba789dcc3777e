/*
 * Wraps a native Ogg player object, reached through the handle from Get_Own_Handle, as a designer
 * component with three pins, three events and a set of properties. Each property follows one
 * pattern: while no native handle exists, values go into a private pending-storage object.
 * VCL_PopulateFromStorage later replays those values into the native object through the
 * LocalImports.OggPlayer calls. Getters read pending storage first, then the native object, and
 * otherwise return a literal that matches the DefaultValue attribute. _VCL_InitializeDefaults,
 * called by most constructors and by MakeVCLInstance, opens the native object and rebuilds the
 * event dispatchers, the PlaySegment child and the pins, and __INT_Disposed tears them down again.
 */
namespace Ixvotix.AudioLab;
/// <summary>
/// The designer type is named only by a string, so it is looked up in the design assembly rather
/// than bound at compile time.
/// </summary>
[System.ComponentModel.Description("Plays audio from Ogg file.")]
[global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
[global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.OggPlayer.bmp")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class OggPlayer 
	: global::Vcl.VclComponent
{
	/// <summary>
	/// Maps the native class name "TALOggPlayer" to this type's full name; _VCL_InitializeDefaults
	/// opens the native object under the same name.
	/// </summary>
	static OggPlayer()
	{
		global::Vcl.TGlobalMap.RegisterVclName("TALOggPlayer", "Ixvotix.AudioLab.OggPlayer");
	}
    /// <summary>
    /// The body is empty, but any call to a static member runs the static constructor first, so
    /// calling this ensures the name mapping is registered; new hides the base member of the same
    /// name.
    /// </summary>
    public new static void ____ForceInit____()
	{
    }
	#region Magic

	/// <summary>
	/// The pin is created and registered in _VCL_InitializeDefaults, replaced by the OutputPin
	/// setter, and disposed in __INT_Disposed.
	/// </summary>
	private	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[global::System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Audio Output Pin of the player.")]
	public virtual OpenWire.Proxy.SourcePin OutputPin 
	{ 
		get
		{
			return __m_VCL_OutputPin;
		}
		set
		{
			// The given pin is not kept: a new SourcePin owned by this component and named
			// "OutputPin" is built from value and registered, and the pin read at the start is
			// then disposed.
			OpenWire.Proxy.SourcePin _Temp = OutputPin;
			global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			
			_Temp.Dispose();
		}
	} 

	private	OpenWire.Proxy.SourcePin __m_VCL_ProgressPin;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[global::System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The Play Progress Pin of the player.")]
	public virtual OpenWire.Proxy.SourcePin ProgressPin 
	{ 
		get
		{
			return __m_VCL_ProgressPin;
		}
		set
		{
			// Same replace-and-register steps as OutputPin, with the pin name "ProgressPin".
			OpenWire.Proxy.SourcePin _Temp = ProgressPin;
			global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ProgressPin );
			__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
			
			_Temp.Dispose();
		}
	} 

	private	OpenWire.Proxy.MultiSinkPin __m_VCL_ClockPin;
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[global::System.ComponentModel.Category("OpenWire")]
	[System.ComponentModel.Description("The external clock pin for the player.")]
	public virtual OpenWire.Proxy.MultiSinkPin ClockPin 
	{ 
		get
		{
			return __m_VCL_ClockPin;
		}
		set
		{
			// Same replace-and-register steps as OutputPin, but it builds a MultiSinkPin named
			// "ClockPin".
			OpenWire.Proxy.MultiSinkPin _Temp = ClockPin;
			global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
			__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
			
			_Temp.Dispose();
		}
	} 

	/// <summary>
	/// Pairs the managed delegate chain (Value) with a dispatcher object (Dispatch), which
	/// _VCL_InitializeDefaults assigns and VCL_Int_ReleaseDelegates clears.
	/// </summary>
	private	global::Vcl.VclEventStorage< global::Ixvotix.BasicLab.ProgressEvent, global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnProgress > 
		__m_VCL_OnProgress;
	[System.ComponentModel.Description("Player progress notification event.")]
	public event global::Ixvotix.BasicLab.ProgressEvent Progress
	{
		add
		{
			// The chain is combined first, and then the whole combined chain, not just the new
			// handler, is passed to AddReff with the current handle.
			__m_VCL_OnProgress.Value = (global::Ixvotix.BasicLab.ProgressEvent) global::System.Delegate.Combine( __m_VCL_OnProgress.Value, value );
			
			__m_VCL_OnProgress.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}
		remove
		{
			// Removing the last handler leaves Value null, because Delegate.Remove returns null
			// for an empty chain; RemoveReff then receives that null.
			__m_VCL_OnProgress.Value = (global::Ixvotix.BasicLab.ProgressEvent) global::System.Delegate.Remove( __m_VCL_OnProgress.Value, value );
			
			__m_VCL_OnProgress.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnProgress.Value );
		}
	}

	private	global::Vcl.VclEventStorage< global::System.EventHandler, global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnStop > 
		__m_VCL_OnStop;
	[System.ComponentModel.Description("Occurs when the playback stops.")]
	public event global::System.EventHandler Stopped
	{
		add
		{
			// Same combine-then-AddReff order as Progress.
			__m_VCL_OnStop.Value = (global::System.EventHandler) global::System.Delegate.Combine( __m_VCL_OnStop.Value, value );
			
			__m_VCL_OnStop.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnStop.Value );
		}
		remove
		{
			// Same remove-then-RemoveReff order as Progress; the chain may become null.
			__m_VCL_OnStop.Value = (global::System.EventHandler) global::System.Delegate.Remove( __m_VCL_OnStop.Value, value );
			
			__m_VCL_OnStop.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnStop.Value );
		}
	}

	private	global::Vcl.VclEventStorage< global::Ixvotix.BasicLab.ErrorEvent, global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnError > 
		__m_VCL_OnError;
	[System.ComponentModel.Description("Occurs on Ogg file error.")]
	public event global::Ixvotix.BasicLab.ErrorEvent Error
	{
		add
		{
			// Same combine-then-AddReff order as Progress.
			__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent) global::System.Delegate.Combine( __m_VCL_OnError.Value, value );
			
			__m_VCL_OnError.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnError.Value );
		}
		remove
		{
			// Same remove-then-RemoveReff order as Progress.
			__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent) global::System.Delegate.Remove( __m_VCL_OnError.Value, value );
			
			__m_VCL_OnError.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}

	/// <summary>
	/// A child property object that is replaced rather than changed in place, both by the setter
	/// and by _VCL_InitializeDefaults.
	/// </summary>
	AudioPlayerSegment __m_VCL_PlaySegment;
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("A segment of the file to be played.")]
	public virtual AudioPlayerSegment PlaySegment 
	{ 
		get
		{
			return __m_VCL_PlaySegment;
		}
		set
		{
			System.IDisposable _Temp = __m_VCL_PlaySegment;
				// The old segment is detached from the child list before the new one is built, and
				// is disposed only after that.
				Remove_VCL_Child( __m_VCL_PlaySegment as global::Vcl.IVclContainer );
			__m_VCL_PlaySegment = new AudioPlayerSegment( this, "PlaySegment", value );
			global::Vcl.VclProperty.DisposeElement<System.IDisposable>( ref _Temp );
			
			// The object passed in is disposed once the new segment has been built from it, so
			// callers must not use it after the assignment.
			value.Dispose();
		}
	} 

	/// <summary>
	/// Each slot records whether it was assigned, so only assigned values override native reads or
	/// get replayed later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public global::Vcl.VclTmpStorage<string> FileName;
		public global::Vcl.VclTmpStorage<bool> RestartOnNewFile;
		public global::Vcl.VclTmpStorage<uint> PumpPriority;
		public global::Vcl.VclTmpStorage<bool> Enabled;
		public global::Vcl.VclTmpStorage<bool> Paused;
		public global::Vcl.VclTmpStorage<bool> Loop;
		public global::Vcl.VclTmpStorage<global::Ixvotix.BasicLab.ClockSource> ClockSource;
		public global::Vcl.VclTmpStorage<int> Rate;
		public global::Vcl.VclTmpStorage<int> BufferSize;
		public global::Vcl.VclTmpStorage<bool> Streaming;
		/// <summary>
		/// Opened has a slot here, but it appears in neither VCL_PopulateStorage nor
		/// VCL_PopulateFromStorage.
		/// </summary>
		public global::Vcl.VclTmpStorage<bool> Opened;
	}

    /// <summary>
    /// Non-null means values are pending. Setters write here whenever it is non-null, even after a
    /// native handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override bool Get_Has_Storage()
    {
      // True while values are pending, which is exactly the condition under which setters bypass
      // the native object.
      return __VCL_TMP_Storage__ != null;
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Existing storage is kept as it is, so pending values are never overwritten by native
      // reads.
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ Temp = new __T_VCL_TMP_STORAGE__();
        // These reads run while the field is still null, so each getter returns the native value.
        // Assigning Temp to the field only after the reads is what makes this work.
        if( this.Get_Own_Handle() != System.IntPtr.Zero )
        {
          Temp.FileName.Set( FileName );
          Temp.RestartOnNewFile.Set( RestartOnNewFile );
          Temp.PumpPriority.Set( PumpPriority );
          Temp.Enabled.Set( Enabled );
          Temp.Paused.Set( Paused );
          Temp.Loop.Set( Loop );
          Temp.ClockSource.Set( ClockSource );
          Temp.Rate.Set( Rate );
          Temp.BufferSize.Set( BufferSize );
          Temp.Streaming.Set( Streaming );
        }

        // Without a handle, an empty storage is installed anyway, so later setters keep their
        // values in memory.
        __VCL_TMP_Storage__ = Temp;
      }

      // The base call runs whether or not storage was created here.
      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      System.IntPtr AHandle = this.Get_Own_Handle();

      // With no handle, nothing is replayed and the storage stays in place for a later call.
      if( AHandle != System.IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
          // The field is cleared before the replay because each setter writes into storage
          // whenever storage is non-null. Clearing it first makes the assignments below reach the
          // native object instead of refilling the storage.
          __VCL_TMP_Storage__ = null;
          // Only assigned slots are replayed, in declaration order; unassigned properties keep
          // their native values.
          if( _Storage.FileName.IsAssigned() )
            FileName = _Storage.FileName.Get();

          if( _Storage.RestartOnNewFile.IsAssigned() )
            RestartOnNewFile = _Storage.RestartOnNewFile.Get();

          if( _Storage.PumpPriority.IsAssigned() )
            PumpPriority = _Storage.PumpPriority.Get();

          if( _Storage.Enabled.IsAssigned() )
            Enabled = _Storage.Enabled.Get();

          if( _Storage.Paused.IsAssigned() )
            Paused = _Storage.Paused.Get();

          if( _Storage.Loop.IsAssigned() )
            Loop = _Storage.Loop.Get();

          if( _Storage.ClockSource.IsAssigned() )
            ClockSource = _Storage.ClockSource.Get();

          if( _Storage.Rate.IsAssigned() )
            Rate = _Storage.Rate.Get();

          if( _Storage.BufferSize.IsAssigned() )
            BufferSize = _Storage.BufferSize.Get();

          if( _Storage.Streaming.IsAssigned() )
            Streaming = _Storage.Streaming.Get();


        }

        // These calls run on every call that has a handle, whether or not storage was pending, and
        // each passes its event's current delegate chain to CheckReff.
        __m_VCL_OnProgress.Dispatch.CheckReff( AHandle, __m_VCL_OnProgress.Value );

        __m_VCL_OnStop.Dispatch.CheckReff( AHandle, __m_VCL_OnStop.Value );

        __m_VCL_OnError.Dispatch.CheckReff( AHandle, __m_VCL_OnError.Value );
      }
  
      // The base call runs even when no handle exists.
      base.VCL_PopulateFromStorage();
    }

	protected string __VCL_Getter_FileName( string _default_value_ ) 
	{ 
			// Lookup order: an assigned pending value, then the native object, then the caller's
			// default. For example, with no handle and nothing pending, FileName yields "".
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.FileName.IsAssigned() ) )
				return __VCL_TMP_Storage__.FileName.Get();

			// The native result goes through VCL_GetStringFromInstance_Release to produce the
			// managed string.
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Vcl.Imports.VCL_GetStringFromInstance_Release( global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_FileName( this.Get_Own_Handle() ) );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue("")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Name of the Ogg file to be Played.")]
	public virtual string FileName
	{ 
		get
		{
			// The "" passed here must stay in line with the DefaultValue attribute, because both
			// describe the value reported before a handle exists.
			return __VCL_Getter_FileName( "" );
		}
		set
		{
			// Three cases: with no handle and no storage, storage is created and the value is
			// stored; with storage present, the value is stored whether or not a handle exists;
			// only a handle with no storage sends the value straight to the native object.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.FileName.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_FileName( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_RestartOnNewFile( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.RestartOnNewFile.IsAssigned() ) )
				return __VCL_TMP_Storage__.RestartOnNewFile.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_RestartOnNewFile( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Send Stop/Start notification when switching files.")]
	public virtual bool RestartOnNewFile
	{ 
		get
		{
			// The default true matches the DefaultValue attribute above.
			return __VCL_Getter_RestartOnNewFile( true );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.RestartOnNewFile.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_RestartOnNewFile( this.Get_Own_Handle(), value ); 
		}
	}

	protected uint __VCL_Getter_PumpPriority( uint _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PumpPriority.IsAssigned() ) )
				return __VCL_TMP_Storage__.PumpPriority.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_PumpPriority( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( (uint)0 )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the priority of the component as a pump.")]
	public virtual uint PumpPriority
	{ 
		get
		{
			// The default 0 matches the DefaultValue attribute; the type is unsigned, so negative
			// values cannot be expressed.
			return __VCL_Getter_PumpPriority( 0 );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.PumpPriority.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_PumpPriority( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_Enabled( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Enabled( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( true )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Enables/Disables the player.")]
	public virtual bool Enabled
	{ 
		get
		{
			// The default true matches the DefaultValue attribute.
			return __VCL_Getter_Enabled( true );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Enabled.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Enabled( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_Paused( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Paused.IsAssigned() ) )
				return __VCL_TMP_Storage__.Paused.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Paused( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Pauses or resumes the playback.")]
	public virtual bool Paused
	{ 
		get
		{
			// The default false matches the DefaultValue attribute.
			return __VCL_Getter_Paused( false );
		}
		set
		{
			// Same three-case storage rule as FileName; while storage exists, the native object
			// does not see the change.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Paused.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Paused( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_Loop( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Loop.IsAssigned() ) )
				return __VCL_TMP_Storage__.Loop.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Loop( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Replayed again after the end.")]
	public virtual bool Loop
	{ 
		get
		{
			// The default false matches the DefaultValue attribute.
			return __VCL_Getter_Loop( false );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Loop.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Loop( this.Get_Own_Handle(), value ); 
		}
	}

	protected global::Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( global::Ixvotix.BasicLab.ClockSource _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ClockSource.IsAssigned() ) )
				return __VCL_TMP_Storage__.ClockSource.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_ClockSource( this.Get_Own_Handle() );

			return _default_value_;
	} 


	/// <summary>
	/// Serialization is Hidden, so the value is not written as an ordinary property; it is saved as
	/// an int through GetEnumsData and restored by SetEnumsData.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( (global::Ixvotix.BasicLab.ClockSource)(0) )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Specifies the clock source - internal or external.")]
	public virtual global::Ixvotix.BasicLab.ClockSource ClockSource
	{ 
		get
		{
			// The literal 0 converts implicitly to the enum type, and it matches the
			// (ClockSource)(0) DefaultValue.
			return __VCL_Getter_ClockSource( 0 );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.ClockSource.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_ClockSource( this.Get_Own_Handle(), value ); 
		}
	}

	protected int __VCL_Getter_Rate( int _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Rate.IsAssigned() ) )
				return __VCL_TMP_Storage__.Rate.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Rate( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( (int)(10000) )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the sample rate of the Ogg player.")]
	public virtual int Rate
	{ 
		get
		{
			// The default 10000 must stay equal to the DefaultValue attribute, because it is what
			// a component with no handle and no pending value reports.
			return __VCL_Getter_Rate( 10000 );
		}
		set
		{
			// Same three-case storage rule as FileName; the value is not range-checked here.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Rate.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Rate( this.Get_Own_Handle(), value ); 
		}
	}

	protected int __VCL_Getter_BufferSize( int _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BufferSize.IsAssigned() ) )
				return __VCL_TMP_Storage__.BufferSize.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_BufferSize( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( (int)(1024) )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Desired size of the audio buffer.")]
	public virtual int BufferSize
	{ 
		get
		{
			// The default 1024 matches the DefaultValue attribute.
			return __VCL_Getter_BufferSize( 1024 );
		}
		set
		{
			// Same three-case storage rule as FileName; the value is not range-checked here.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.BufferSize.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_BufferSize( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_Streaming( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Streaming.IsAssigned() ) )
				return __VCL_TMP_Storage__.Streaming.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Streaming( this.Get_Own_Handle() );

			return _default_value_;
	} 


	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Configure for URL remote streaming.")]
	public virtual bool Streaming
	{ 
		get
		{
			// The default false matches the DefaultValue attribute.
			return __VCL_Getter_Streaming( false );
		}
		set
		{
			// Same three-case storage rule as FileName.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Streaming.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Streaming( this.Get_Own_Handle(), value ); 
		}
	}

	protected bool __VCL_Getter_Opened( bool _default_value_ ) 
	{ 
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Opened.IsAssigned() ) )
				return __VCL_TMP_Storage__.Opened.Get();

			if( this.Get_Own_Handle() != System.IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_GetProperty_o_Opened( this.Get_Own_Handle() );

			return _default_value_;
	} 


	/// <summary>
	/// The property is hidden from the property grid and from serialization, so it is only read or
	/// set from code.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Description("Indicates if the file is opened.")]
	public virtual bool Opened
	{ 
		get
		{
			return __VCL_Getter_Opened( false );
		}
		set
		{
			// Same three-case storage rule as FileName; a value stored here before a handle exists
			// is not replayed by VCL_PopulateFromStorage.
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Opened.Set( value );

            else
              global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_SetProperty_o_Opened( this.Get_Own_Handle(), value ); 
		}
	}

	[global::System.ComponentModel.Browsable(false)]
	[global::System.ComponentModel.DefaultValue(null)]
[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { base.__VCL_SetBinaryDataProperty( value ); } }

	public override int[] GetEnumsData()
	{
		// Slot 0 holds this class's enum value, and the base data is shifted up by one. For
		// example, parent [3,5] with ClockSource 1 yields [1,3,5]. With no parent data,
		// ClockSource 2 yields [2], and ClockSource 0 yields null.
		int[] _parent_data = base.GetEnumsData();

		int _saved_length = 1;
		if( _parent_data != null )
			_saved_length += _parent_data.Length;

		int[] _enums_data = new int[ _saved_length ];
		bool _empty_data = true;
		_enums_data[ 0 ] = (int) ClockSource;
		// Only a non-zero ClockSource counts as data; the flag matters only when the base returns
		// null.
		if( ClockSource != (global::Ixvotix.BasicLab.ClockSource) (0) )
			_empty_data = false;


		// A null result means nothing to save, and it is returned only when the base has no data
		// and ClockSource is 0. With base data present, an array is returned even when ClockSource
		// is 0.
		if( _parent_data == null )
		{
			if( _empty_data )
				return null;
		}

		else

				for( int i = 0; i < _parent_data.Length; ++i )
					_enums_data[ i + 1 ] = _parent_data[ i ];


		return _enums_data;
	}

	public override void SetEnumsData( int[] enums, int start_index )
	{
		// Reads in the same order GetEnumsData writes: slot start_index for ClockSource, and the
		// rest from start_index + 1 for the base. When start_index is past the end, the method
		// returns early and the base is not called either.
		if( start_index >= enums.Length )
			return;

		ClockSource = (global::Ixvotix.BasicLab.ClockSource) enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}
		
	public void Pump() 
    { 
		// Pump and the methods below call the native object directly with the current handle and
		// do not go through pending storage.
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Pump( this.Get_Own_Handle() );		
    } 

	public bool Open() 
    { 
		// The result comes straight from the native Open call.
		return 	global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Open( this.Get_Own_Handle() );
    } 

	public void Close() 
    { 
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Close( this.Get_Own_Handle() );		
    } 

	public void Start() 
    { 
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Start( this.Get_Own_Handle() );		
    } 

	public void Stop() 
    { 
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Stop( this.Get_Own_Handle() );		
    } 

	public void Pause() 
    { 
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Pause( this.Get_Own_Handle() );		
    } 

	public void Resume() 
    { 
		global::Ixvotix.AudioLab.LocalImports.OggPlayer.ALOggPlayer_o_TALOggPlayer_o_Method_o_Resume( this.Get_Own_Handle() );		
    } 


	/// <summary>
	/// Registers this class's three pins before the base registers its own.
	/// </summary>
	public override void _VCL_RegisterPins() 
	{ 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins() 
	{ 
        // Mirrors _VCL_RegisterPins, using OWPinDeleted for each pin before the base call.
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProgressPin );
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ClockPin );
		base._VCL_UnRegisterPins();
	}

	public override void VCL_DestroyIntStorage() 
	{
		// Pending values are dropped here without being replayed, and the segment then drops its
		// own pending storage.
		__VCL_TMP_Storage__ = null;

		((global::Vcl.VclProperty)__m_VCL_PlaySegment).VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Runs only when no update is in progress. Defaults are re-initialized, and internal
		// storage is destroyed unless the call comes from an add-range.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public OggPlayer() : 
		base( null, null, true )
	{
		// The base is told from_default is true, and m_InUpdate is left unchanged, so OpenVcl's
		// third argument depends on m_InUpdate being 0.
		_VCL_InitializeDefaults( false, false );
	}

	public OggPlayer( System.ComponentModel.IComponent root ) : 
		base( null, root, false )
	{
		// The increment makes m_InUpdate non-zero during initialization, so OpenVcl's third
		// argument is true only when m_FromDesignMode is set. FormInitSection is true exactly when
		// root is non-null.
		++m_InUpdate;
		_VCL_InitializeDefaults( !( root is null ), false );
		--m_InUpdate;
	}

	public OggPlayer( System.ComponentModel.IContainer container ) : 
		base( container, null, false )
	{
		// Same m_InUpdate bracketing as the root constructor; FormInitSection is true when a
		// container is given.
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public OggPlayer( bool FormInitSection ) : 
		base( null, null, false )
	{
		// The caller decides FormInitSection directly, and m_InUpdate is not changed.
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public OggPlayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
		base( null, root, false )
	{
		// This constructor raises m_InLayerUpdate rather than m_InUpdate, and the FormInitSection
		// it passes is computed from whether root is non-null.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( !( root is null ), false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Calls only the base constructor and runs no initialization, so pins, dispatchers and the
	/// segment are not created by this constructor.
	/// </summary>
	protected OggPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
		base( container, root, from_default )
	{
	}
	
	static global::System.IntPtr _LoadVCLLibrary_()
	{
		// Returns the package handle from Ixvotix.AudioLab.Package; _VCL_InitializeDefaults calls
		// it before opening the native object and does not use the result.
		return global::Ixvotix.AudioLab.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// Inside this method, Opened is the bool parameter, not the Opened property. When it is
		// true, OpenVcl is skipped. Every call in this class passes false.
		_LoadVCLLibrary_();

		if( !Opened )
			base.OpenVcl( "TALOggPlayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		// The base initializer is always passed true as its second argument after this class has
		// decided whether to open.
		base._VCL_InitializeDefaults( FormInitSection, true );

		// The dispatchers are created after the native object is opened. The event accessors and
		// CheckReff calls go through these objects.
		__m_VCL_OnProgress.Dispatch = new global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnProgress( this );


		__m_VCL_OnStop.Dispatch = new global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnStop( this );


		__m_VCL_OnError.Dispatch = new global::Ixvotix.AudioLab.LocalImports.OggPlayer.__t_VCL_OnError( this );


		// The segment is replaced using the same detach, rebuild and dispose order as the
		// PlaySegment setter, but without a source value.
		System.IDisposable _Temp1 = __m_VCL_PlaySegment;
			Remove_VCL_Child( __m_VCL_PlaySegment as global::Vcl.IVclContainer );
		__m_VCL_PlaySegment = new AudioPlayerSegment( this, "PlaySegment" );
		global::Vcl.VclProperty.DisposeElement<System.IDisposable>( ref _Temp1 );


		// Each existing pin is disposed before its replacement is built, and each new pin is
		// registered right away.
		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );


		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ProgressPin );
		__m_VCL_ProgressPin = new OpenWire.Proxy.SourcePin( this, "ProgressPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProgressPin );


		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
		__m_VCL_ClockPin = new OpenWire.Proxy.MultiSinkPin( this, "ClockPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockPin );

    }

    private void VCL_Int_ReleaseDelegates()
    {
      // The handle is read once and used to clear each dispatcher's link.
      System.IntPtr _Handle = this.Get_Own_Handle();

      // For each dispatcher, the link is cleared, then the dispatcher is disposed and set to null.
      // The null checks make a second call harmless, as happens when both VCL_ReleaseDelegates and
      // __INT_Disposed run.
      if( __m_VCL_OnProgress.Dispatch != null )
      {
        __m_VCL_OnProgress.Dispatch.ClearReff( _Handle );
        __m_VCL_OnProgress.Dispatch.Dispose();
        __m_VCL_OnProgress.Dispatch = null;
      }

      if( __m_VCL_OnStop.Dispatch != null )
      {
        __m_VCL_OnStop.Dispatch.ClearReff( _Handle );
        __m_VCL_OnStop.Dispatch.Dispose();
        __m_VCL_OnStop.Dispatch = null;
      }

      if( __m_VCL_OnError.Dispatch != null )
      {
        __m_VCL_OnError.Dispatch.ClearReff( _Handle );
        __m_VCL_OnError.Dispatch.Dispose();
        __m_VCL_OnError.Dispatch = null;
      }

    }

    protected override void VCL_ReleaseDelegates()
    {
      // This class's dispatchers are released before the base releases its own.
      VCL_Int_ReleaseDelegates();

      base.VCL_ReleaseDelegates();
    }

    ~OggPlayer()
    {
        // The finalizer passes false, so __INT_Disposed skips the dispatcher release but still
        // disposes the pins and the segment.
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
      // Dispatchers are released only on explicit disposal, not from the finalizer.
      if( disposing )
        VCL_Int_ReleaseDelegates();

    // Each pin first goes through OWPinDispose and then through DisposeElement, and the segment is
    // disposed before the base cleanup.
    OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
    OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProgressPin );
    OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockPin );
    global::Vcl.VclProperty.DisposeElement<AudioPlayerSegment>( ref __m_VCL_PlaySegment );
		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ProgressPin );
		global::Vcl.VclProperty.DisposeElement<OpenWire.Proxy.MultiSinkPin>( ref __m_VCL_ClockPin );
		base.__INT_Disposed( disposing );
    }

	#endregion Magic

}
