/*
 * Wraps a native video player object, reached through the IntPtr handle from Get_Own_Handle and
 * the VideoLab.dll imports, as a designer component. Settable properties written while no handle
 * exists are held in a pending storage object, and VCL_PopulateFromStorage replays them onto the
 * native object once a handle is there. Getters read a pending value first, then the native value,
 * then a default. _VCL_InitializeDefaults, run from most constructors and from MakeVCLInstance,
 * opens the native object and rebuilds the three OpenWire source pins and the child settings
 * objects. Disposal releases the Reset event dispatcher, then the pins and the child objects, and
 * then hands over to the base class.
 */
using System;
using Vcl;

namespace Ixvotix
{
	namespace VideoLab
	{
		[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
		[System.ComponentModel.Description("Plays Video files using DirectShow.")]
		[System.ComponentModel.ToolboxItem(true)]
		[System.Drawing.ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.VideoLabBasic.DSVideoPlayer.bmp")]
		[System.ComponentModel.Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
		public class DSVideoPlayer : Ixvotix.AudioLab.DSPlayer
		{
			/// <summary>
			/// Holds property values that were set while pending storage was active;
			/// VCL_PopulateFromStorage copies each assigned slot onto the native object and then
			/// drops the whole object.
			/// </summary>
			class __T_VCL_TMP_STORAGE__
			{
               /// <summary>
               /// Filled by the ExtractRawVideo setter and by VCL_PopulateStorage, and read first
               /// by __VCL_Getter_ExtractRawVideo.
               /// </summary>
               public VclTmpStorage<bool> ExtractRawVideo;

               /// <summary>
               /// Filled only by the CurrentTime setter; VCL_PopulateStorage does not capture the
               /// current time.
               /// </summary>
               public VclTmpStorage<long> CurrentTime;

               /// <summary>
               /// Filled only by the CurrentFrame setter; VCL_PopulateStorage does not capture the
               /// current frame either.
               /// </summary>
               public VclTmpStorage<long> CurrentFrame;

			}
			/// <summary>
			/// When null, setters write straight to the native object; when non-null, setters write
			/// here instead, even if a handle exists by then, until VCL_PopulateFromStorage clears
			/// it.
			/// </summary>
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

              /// <summary>
              /// Maps the native class name to this type's full name; the same native name is the
              /// one later passed to OpenVcl.
              /// </summary>
              static DSVideoPlayer()
              {
                // Runs once per application domain, before the first instance is built or any
                // static member is used.
                Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoPlayer", "Ixvotix.VideoLab.DSVideoPlayer" );
              }

              OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
              OpenWire.Proxy.SourcePin __m_VCL_RawOutputPin;

              OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;

              /// <summary>
              /// Has no body; calling it makes the runtime run the static constructor, so the name
              /// registration happens without creating an instance.
              /// </summary>
              public static void ____ForceInit____()
              {
              }

              /// <summary>
              /// Tells the base machinery whether pending values are waiting to be written to the
              /// native object.
              /// </summary>
              public override bool Get_Has_Storage()
              {
                return __VCL_TMP_Storage__ != null;
              }

              /// <summary>
              /// Snapshots current values into pending storage. Only ExtractRawVideo is captured,
              /// and only when a handle exists to read it from; an existing storage object is left
              /// untouched. The base class then captures its own properties.
              /// </summary>
              public override void VCL_PopulateStorage( bool InvalidateHandle )
              {
                if( __VCL_TMP_Storage__ == null )
                {
                  __T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
                  if( ( Get_Own_Handle() != IntPtr.Zero ))
                  {
                          // The storage field is still null here, so the ExtractRawVideo getter
                          // reads the native value rather than a pending one.
                          tmp.ExtractRawVideo.Set( ExtractRawVideo );
                          
                  }

                  // Assigned only after filling, so the read above could not see the half-built
                  // object.
                  __VCL_TMP_Storage__ = tmp;
                }

                // Runs whether or not storage was created here, so base-class properties are
                // always snapshotted.
                base.VCL_PopulateStorage( InvalidateHandle );
              }

              /// <summary>
              /// Unhooks the Reset event from the native instance and disposes its dispatcher.
              /// Setting Dispatch to null makes a second call do nothing, which matters because
              /// both VCL_ReleaseDelegates and __INT_Disposed call this.
              /// </summary>
              void VCL_Int_ReleaseDelegates()
              {
                IntPtr Instance = Get_Own_Handle();

                if( __m_VCL_OnReset.Dispatch != null )
                {
                  __m_VCL_OnReset.Dispatch.ClearReff( Instance );
                  __m_VCL_OnReset.Dispatch.Dispose();
                  __m_VCL_OnReset.Dispatch = null;
                }

              }

			/// <summary>
			/// Applies pending values once a native handle exists. The native-backed child wrappers
			/// are rebuilt against the new handle, the stored values are replayed through the
			/// normal setters, and the Reset handlers are re-linked. With no handle, only the base
			/// part runs and the pending values stay put.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr Instance = Get_Own_Handle();

				if( Instance != IntPtr.Zero )
				{
          			{
                    	// The old wrapper is kept in Temp so it can still be handed to the new
                    	// wrapper's constructor and is only disposed once the replacement exists.
                    	System.IDisposable Temp = __m_VCL_AspectRatio;
          				Remove_VCL_Child( __m_VCL_AspectRatio );
        				// The new wrapper gets the native child pointer for the current handle
        				// plus the previous wrapper object.
        				__m_VCL_AspectRatio = new BasicAspectRatio( this, Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AspectRatio( Instance ), __m_VCL_AspectRatio );
                    	Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( Temp ) );
                  	}
          			{
                    	System.IDisposable Temp = __m_VCL_Interlacing;
          				Remove_VCL_Child( __m_VCL_Interlacing );
        				__m_VCL_Interlacing = new DSVideoInterlacing( this, Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Interlacing( Instance ), __m_VCL_Interlacing );
                    	Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( Temp ) );
                  	}

                  	// Storage is detached before replaying. The setters write to storage whenever
                  	// it is non-null, so clearing it first sends them to the native object. For
                  	// example, CurrentTime = 500 set with no handle is stored; here storage
                  	// becomes null, CurrentTime = 500 runs again, sees a handle and calls the
                  	// native setter.
                  	if( __VCL_TMP_Storage__ != null )
                  	{
              			__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
              			__VCL_TMP_Storage__ = null;
              			// Only slots that were actually set are replayed; unset ones leave the
              			// native defaults alone.
              			if( tmp.ExtractRawVideo.IsAssigned() )
              			  ExtractRawVideo = tmp.ExtractRawVideo.Get();
              			if( tmp.CurrentTime.IsAssigned() )
              			  CurrentTime = tmp.CurrentTime.Get();
              			if( tmp.CurrentFrame.IsAssigned() )
              			  CurrentFrame = tmp.CurrentFrame.Get();
                  	}

                  	// Re-links the current combined Reset delegate to the native instance, so
                  	// handlers added while there was no handle start receiving events.
                  	__m_VCL_OnReset.Dispatch.CheckReff( Instance, __m_VCL_OnReset.Value );
				}

				// Called even with no handle, so base-class pending values follow the same rules.
				base.VCL_PopulateFromStorage();
			}
 
            /// <summary>
            /// Drops pending values without applying them, then does the same for the five child
            /// objects and the base class. After this, getters read native values or defaults.
            /// </summary>
            public override void VCL_DestroyIntStorage()
            {
              	__VCL_TMP_Storage__ = null;

              	__m_VCL_VideoPreview.VCL_DestroyIntStorage();
              	__m_VCL_AudioPreview.VCL_DestroyIntStorage();
              	__m_VCL_TimeStamps.VCL_DestroyIntStorage();
              	__m_VCL_AspectRatio.VCL_DestroyIntStorage();
              	__m_VCL_Interlacing.VCL_DestroyIntStorage();
                base.VCL_DestroyIntStorage();
            }

            /// <summary>
            /// Reinitializes only when no update is in progress, that is, when m_InUpdate is zero.
            /// Pending values are discarded unless the call comes from an AddRange path.
            /// </summary>
            public override void MakeVCLInstance( Boolean FromAddRange )
            {
				if( m_InUpdate == 0 )
				{
					_VCL_InitializeDefaults( false, false );
					if( ! FromAddRange )
						this.VCL_DestroyIntStorage();
				}
            }
			
			/// <summary>
			/// The only public constructor that passes true as the base's third argument, the same
			/// slot the protected constructor names from_default.
			/// </summary>
			public DSVideoPlayer()
				: base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			/// <summary>
			/// While m_InUpdate is raised, the fourth OpenVcl argument in _VCL_InitializeDefaults
			/// depends on m_FromDesignMode alone. If the counter started at zero it is back at zero
			/// afterwards. The init-section flag is true when a root component is given.
			/// </summary>
			public DSVideoPlayer( System.ComponentModel.IComponent root )
					: base( null, root, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( ( root != null ), false );
				m_InUpdate--;
			}

			/// <summary>
			/// Same pattern as the root constructor, with the init-section flag taken from whether
			/// a container was given.
			/// </summary>
			public DSVideoPlayer( System.ComponentModel.IContainer container )
					: base( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			/// <summary>
			/// Passes the caller's flag straight through as the init-section argument; m_InUpdate
			/// is not touched, so OpenVcl's fourth argument is true when the counter is zero.
			/// </summary>
			public DSVideoPlayer( bool FormInitSection )
				: base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			/// <summary>
			/// The init-section argument comes from whether root is non-null. It is
			/// m_InLayerUpdate, not m_InUpdate, that is raised around the call.
			/// </summary>
			public DSVideoPlayer( System.ComponentModel.IComponent root, bool FormInitSection )
					: base( null, root, false )
			{

				m_InLayerUpdate ++;

				_VCL_InitializeDefaults( ( root != null), false );

				m_InLayerUpdate -- ;
			}


			/// <summary>
			/// Does no initialization of its own. A derived class using it must call
			/// _VCL_InitializeDefaults itself, or the pins, child objects and Reset dispatcher stay
			/// null.
			/// </summary>
			protected DSVideoPlayer( System.ComponentModel.IContainer container, 
								  System.ComponentModel.IComponent root,
								  bool from_default )
					: base( container, root, from_default )
			{
			}

			/// <summary>
			/// Returns the package handle from Get_Package. The one caller here ignores the result,
			/// so only the call itself counts.
			/// </summary>
			private static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.VideoLabBasic.Package.Get_Package();
			}

			/// <summary>
			/// Opens the native object unless Opened is true, lets the base initialize with Opened
			/// set, and then rebuilds every pin, child object and the event dispatcher. Each old
			/// object is disposed, so running this again, as MakeVCLInstance does, replaces the
			/// objects without leaving old ones registered.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				_LoadVCLLibrary_();

				// The fourth argument is true in design mode or when no update is in progress; the
				// constructors raise m_InUpdate to make it false outside design mode.
				if( ! Opened )
					OpenVcl( "TVLDSVideoPlayer", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

				// Passing true lets the base chain skip opening again, in the same way this method
				// skips OpenVcl when called with Opened true.
				base._VCL_InitializeDefaults( FormInitSection, true );
		        // A new dispatcher replaces the field's Dispatch each time without disposing the
		        // previous one here; VCL_Int_ReleaseDelegates disposes whichever dispatcher is
		        // current.
		        __m_VCL_OnReset.Dispatch = new Ixvotix.VideoLab.LocalImports.DSVideoPlayer.__t_VCL_OnReset( this );

                // Each pin follows the same steps: dispose the old one, create a new one under its
                // property name, register it.
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_OutputPin ) );
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_RawOutputPin ) );
                __m_VCL_RawOutputPin = new OpenWire.Proxy.SourcePin( this, "RawOutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPin );

                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_AudioOutputPin ) );
                __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );

				// The children are swapped in three steps: keep the old object, remove it from the
				// child list, create the new one, then dispose the old one.
				System.IDisposable VclPropertyTempVariable;

				VclPropertyTempVariable = __m_VCL_VideoPreview;
				Remove_VCL_Child( __m_VCL_VideoPreview );
				__m_VCL_VideoPreview = new DSVideoPreview( this, "VideoPreview" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( VclPropertyTempVariable ) );

				VclPropertyTempVariable = __m_VCL_AudioPreview;
				Remove_VCL_Child( __m_VCL_AudioPreview );
				__m_VCL_AudioPreview = new DSAudioPreview( this, "AudioPreview" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( VclPropertyTempVariable ) );

				VclPropertyTempVariable = __m_VCL_TimeStamps;
				Remove_VCL_Child( __m_VCL_TimeStamps );
				__m_VCL_TimeStamps = new DSTimeStamps( this, "TimeStamps" );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( VclPropertyTempVariable ) );

				VclPropertyTempVariable = __m_VCL_AspectRatio;
				Remove_VCL_Child( __m_VCL_AspectRatio );
				// Native-backed children get a real native pointer only when a handle exists,
				// otherwise IntPtr.Zero; VCL_PopulateFromStorage rebuilds them against the handle
				// later.
				if( ( Get_Own_Handle() != IntPtr.Zero ))
					__m_VCL_AspectRatio = new BasicAspectRatio( this, Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AspectRatio( Get_Own_Handle() ) );
          		else
    		    	__m_VCL_AspectRatio = new BasicAspectRatio( this, IntPtr.Zero );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( VclPropertyTempVariable ) );

				VclPropertyTempVariable = __m_VCL_Interlacing;
				Remove_VCL_Child( __m_VCL_Interlacing );
				if( ( Get_Own_Handle() != IntPtr.Zero ))
					__m_VCL_Interlacing = new DSVideoInterlacing( this, Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Interlacing( Get_Own_Handle() ) );
          		else
    		    	__m_VCL_Interlacing = new DSVideoInterlacing( this, IntPtr.Zero );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( VclPropertyTempVariable ) );
			}

      		/// <summary>
      		/// Releases this class's Reset dispatcher before the base releases its own delegates.
      		/// </summary>
      		protected override void VCL_ReleaseDelegates()
      		{
        		VCL_Int_ReleaseDelegates();
        		base.VCL_ReleaseDelegates();
      		}

			/// <summary>
			/// Goes through Dispose(false), so the delegate release in __INT_Disposed is skipped,
			/// but pins and children are still disposed.
			/// </summary>
			~DSVideoPlayer()
			{
				Dispose(false);
			}

            /// <summary>
            /// Only the delegate release depends on disposing; pin and child disposal run on both
            /// the Dispose and the finalizer paths.
            /// </summary>
            protected override void __INT_Disposed( bool disposing )
            {
              if( disposing )
                VCL_Int_ReleaseDelegates();

                // The pins are removed from the OpenWire system first and only then disposed.
                OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
                OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_RawOutputPin );
                OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );

                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_OutputPin ) );
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_RawOutputPin ) );
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_AudioOutputPin ) );

                Vcl.VclProperty.DisposeElement<DSVideoPreview>( ref ( __m_VCL_VideoPreview ) );
                Vcl.VclProperty.DisposeElement<DSAudioPreview>( ref ( __m_VCL_AudioPreview ) );
                Vcl.VclProperty.DisposeElement<DSTimeStamps>( ref ( __m_VCL_TimeStamps ) );

                Vcl.VclProperty.DisposeElement<BasicAspectRatio>( ref ( __m_VCL_AspectRatio ) );

                Vcl.VclProperty.DisposeElement<DSVideoInterlacing>( ref ( __m_VCL_Interlacing ) );

              base.__INT_Disposed( disposing );
            }

            /// <summary>
            /// Registers this class's three pins and then the base pins; _VCL_UnRegisterPins undoes
            /// both in the same order.
            /// </summary>
            public override void _VCL_RegisterPins()
            {
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPin );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
              base._VCL_RegisterPins();
            }

            /// <summary>
            /// Marks the three pins as deleted without disposing them, so they can be registered
            /// again later.
            /// </summary>
            public override void _VCL_UnRegisterPins()
            {
                OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
                OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawOutputPin );
                OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );

              base._VCL_UnRegisterPins();
            }

              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Category("OpenWire")]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("The Video Output Pin of the player.")]
              public virtual OpenWire.Proxy.SourcePin OutputPin
              {
                get{ return __m_VCL_OutputPin; }
                set
                {
					// The current pin is kept in a local before the field is cleared. A new pin is
					// built from the given value under the same name and registered, and then the
					// old pin is disposed.
					OpenWire.Proxy.SourcePin VCLPinTempVariable = OutputPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_OutputPin ) );

                    __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
					VCLPinTempVariable.Dispose();
                }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Category("OpenWire")]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("The Raw uncompressed Video Output Pin of the player.")]
              public virtual OpenWire.Proxy.SourcePin RawOutputPin
              {
                get{ return __m_VCL_RawOutputPin; }
                set
                {
					// Same replacement steps as OutputPin, applied to the raw video pin.
					OpenWire.Proxy.SourcePin VCLPinTempVariable = RawOutputPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_RawOutputPin ) );

                    __m_VCL_RawOutputPin = new OpenWire.Proxy.SourcePin( this, "RawOutputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPin );
					VCLPinTempVariable.Dispose();
                }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Category("OpenWire")]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("The Audio Output Pin of the player.")]
              public virtual OpenWire.Proxy.SourcePin AudioOutputPin
              {
                get{ return __m_VCL_AudioOutputPin; }
                set
                {
					// Same replacement steps as OutputPin, applied to the audio pin.
					OpenWire.Proxy.SourcePin VCLPinTempVariable = AudioOutputPin;
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref ( __m_VCL_AudioOutputPin ) );

                    __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
					VCLPinTempVariable.Dispose();
                }

              }

			  /// <summary>
			  /// Value holds the combined managed handlers; Dispatch links them to the native
			  /// instance.
			  /// </summary>
			  Vcl.VclEventStorage<EventHandler, LocalImports.DSVideoPlayer.__t_VCL_OnReset> __m_VCL_OnReset;

      		  [System.ComponentModel.Description( "Occurs when the playback reaches the end of the video in Loop pmode." )]
              public event EventHandler Reset
              {
			    // The combined delegate is updated first, and the dispatcher is then given the
			    // whole combined value with the current handle. With no handle yet,
			    // VCL_PopulateFromStorage's CheckReff links it later.
			    add
			    {
	              __m_VCL_OnReset.Value += value;
	              __m_VCL_OnReset.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnReset.Value );
			    }

			    // Removal passes the remaining combined delegate, which is null once the last
			    // handler is gone.
			    remove
			    {
	              __m_VCL_OnReset.Value -= value;
	              __m_VCL_OnReset.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnReset.Value );
			    }
              }

              /// <summary>
              /// Created in _VCL_InitializeDefaults and replaced by the VideoPreview setter;
              /// cleared in __INT_Disposed.
              /// </summary>
              DSVideoPreview __m_VCL_VideoPreview;

              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("Controls the video preview.")]
              public virtual DSVideoPreview VideoPreview
              {
                get{ return __m_VCL_VideoPreview; }
                set
                {
                    // The setter builds a new child from the given value rather than keeping it.
                    // The old child is removed and disposed, and then the passed object is
                    // disposed too, so callers must not use it afterwards.
                    System.IDisposable Temp = __m_VCL_VideoPreview;
                    Remove_VCL_Child( __m_VCL_VideoPreview );
                    __m_VCL_VideoPreview = new DSVideoPreview( this, "VideoPreview", value );
                    Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( Temp ) );
					value.Dispose();
                }

              }
              DSAudioPreview __m_VCL_AudioPreview;

              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("Enables Audio Preview.")]
              public virtual DSAudioPreview AudioPreview
              {
                get{ return __m_VCL_AudioPreview; }
                set
                {
                    // Same copy-then-dispose steps as VideoPreview; the passed object is disposed
                    // after its settings are taken.
                    System.IDisposable Temp = __m_VCL_AudioPreview;
                    Remove_VCL_Child( __m_VCL_AudioPreview );
                    __m_VCL_AudioPreview = new DSAudioPreview( this, "AudioPreview", value );
                    Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( Temp ) );
					value.Dispose();
                }

              }
              DSTimeStamps __m_VCL_TimeStamps;

              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.Description("Timestamp settings.")]
              public virtual DSTimeStamps TimeStamps
              {
                get{ return __m_VCL_TimeStamps; }
                set
                {
                    // Same copy-then-dispose steps as VideoPreview; the passed object is disposed
                    // after its settings are taken.
                    System.IDisposable Temp = __m_VCL_TimeStamps;
                    Remove_VCL_Child( __m_VCL_TimeStamps );
                    __m_VCL_TimeStamps = new DSTimeStamps( this, "TimeStamps", value );
                    Vcl.VclProperty.DisposeElement<System.IDisposable>( ref ( Temp ) );
					value.Dispose();
                }

              }
              /// <summary>
              /// Rebuilt against the native object whenever a handle becomes available; has no
              /// setter.
              /// </summary>
              BasicAspectRatio __m_VCL_AspectRatio;

              /// <summary>
              /// Hidden from serialization because it reports state of the opened video rather than
              /// a setting.
              /// </summary>
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns information about the video aspect ratio.")]
              public virtual BasicAspectRatio AspectRatio
              {
                get{ return __m_VCL_AspectRatio; }

              }
              DSVideoInterlacing __m_VCL_Interlacing;

              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns information about the video interlacing.")]
              public virtual DSVideoInterlacing Interlacing
              {
                get{ return __m_VCL_Interlacing; }

              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
              [System.ComponentModel.Description("Specifies if the player should try to extract raw/uncompressed video.")]
              [System.ComponentModel.DefaultValue( false )]
              [System.ComponentModel.Browsable(true)]
              public virtual bool ExtractRawVideo
              {
                // Reports false when there is no handle and no pending value.
                get{ return __VCL_Getter_ExtractRawVideo( false ); }
                set
                { 
                  // With no handle, the value goes to pending storage, which is created if needed;
                  // once a handle exists and storage is null, it goes straight to the native
                  // object.
                  if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                  if( __VCL_TMP_Storage__ != null )
                  {
                      __VCL_TMP_Storage__.ExtractRawVideo.Set( value );
                      return;
                  }

            Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_ExtractRawVideo( Get_Own_Handle(), value );

                }

              }
              /// <summary>
              /// Looks in order at the pending value, the native value and finally the caller's
              /// default.
              /// </summary>
              protected bool __VCL_Getter_ExtractRawVideo( bool _default_value_  )
              {
                  if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ExtractRawVideo.IsAssigned() ))
                    return __VCL_TMP_Storage__.ExtractRawVideo.Get();

                if( Get_Own_Handle() != IntPtr.Zero )
                  return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_ExtractRawVideo( Get_Own_Handle() );
                  
                return _default_value_;
              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
              [System.ComponentModel.Browsable(true)]
              [System.ComponentModel.DefaultValue( "" )]
              [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
              public override String FileName
              {
                // The getter reads through the base helper with an empty-string default and the
                // setter defers to the base; the override only attaches the designer attributes
                // shown.
                get{ return base.__VCL_Getter_FileName( "" ); }
                set { base.FileName = value; }
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The Height of the video frame.")]
              public virtual int Height
              {
                // Unlike the name getters below, these read-only getters pass the handle to the
                // native call with no zero-handle check.
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Height( Get_Own_Handle() ); }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The Width of the video frame.")]
              public virtual int Width
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Width( Get_Own_Handle() ); }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the period between the video frames.")]
              public virtual long FramePeriod
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramePeriod( Get_Own_Handle() ); }

              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the set of available capabilities.")]
              public virtual DSPlayerCapabilities Capabilities
              {
                get{ return __VCL_Getter_Capabilities(); }

              }
              /// <summary>
              /// Wraps the native capability bits in a new DSPlayerCapabilities object on every
              /// read.
              /// </summary>
              protected DSPlayerCapabilities __VCL_Getter_Capabilities()
              {
                 return new DSPlayerCapabilities( Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_Capabilities( Get_Own_Handle() ));
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The number of frames the video can step forward at a time")]
              public virtual uint CanStepFrames
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CanStepFrames( Get_Own_Handle() ); }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the audio codec filter name.")]
              public virtual String AudioFilterName
              {
                get{ return __VCL_Getter_AudioFilterName(); }

              }
              /// <summary>
              /// Returns an empty string when there is no handle; otherwise the native string
              /// pointer is turned into a managed string by VCL_GetStringFromInstance_Release.
              /// </summary>
              protected String __VCL_Getter_AudioFilterName()
              {
                IntPtr Instance = Get_Own_Handle();
                if( Instance == IntPtr.Zero )
                  return "";

                 return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioFilterName( Instance ));
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the audio codec name.")]
              public virtual String AudioCodecName
              {
                get{ return __VCL_Getter_AudioCodecName(); }

              }
              /// <summary>
              /// Same zero-handle and string conversion as __VCL_Getter_AudioFilterName.
              /// </summary>
              protected String __VCL_Getter_AudioCodecName()
              {
                IntPtr Instance = Get_Own_Handle();
                if( Instance == IntPtr.Zero )
                  return "";

                 return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodecName( Instance ));
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The FourCC code of the audio codec used to encode the file.")]
              public virtual uint AudioCodec
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_AudioCodec( Get_Own_Handle() ); }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the video codec filter name.")]
              public virtual String VideoFilterName
              {
                get{ return __VCL_Getter_VideoFilterName(); }

              }
              /// <summary>
              /// Same zero-handle and string conversion as __VCL_Getter_AudioFilterName.
              /// </summary>
              protected String __VCL_Getter_VideoFilterName()
              {
                IntPtr Instance = Get_Own_Handle();
                if( Instance == IntPtr.Zero )
                  return "";

                 return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoFilterName( Instance ));
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Returns the video codec name.")]
              public virtual String VideoCodecName
              {
                get{ return __VCL_Getter_VideoCodecName(); }

              }
              protected String __VCL_Getter_VideoCodecName()
              {
                IntPtr Instance = Get_Own_Handle();
                if( Instance == IntPtr.Zero )
                  return "";

                 return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodecName( Instance ));
              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The FourCC code of the video codec used to encode the file.")]
              public virtual uint VideoCodec
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_VideoCodec( Get_Own_Handle() ); }

              }
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("The total time of the opened file.")]
              public virtual long DurationTime
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_DurationTime( Get_Own_Handle() ); }

              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Current time being played.")]
              public virtual long CurrentTime
              {
                // Reads 0 when there is no handle and no pending value.
                get{ return __VCL_Getter_CurrentTime( 0L ); }
                set
                { 
                  // Same pending-storage rule as ExtractRawVideo: with no handle, the time is
                  // stored and later replayed by VCL_PopulateFromStorage.
                  if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                  if( __VCL_TMP_Storage__ != null )
                  {
                      __VCL_TMP_Storage__.CurrentTime.Set( value );
                      return;
                  }

            Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentTime( Get_Own_Handle(), value );

                }

              }
              /// <summary>
              /// Checks the pending value first, then the native position, then the default.
              /// </summary>
              protected long __VCL_Getter_CurrentTime( long _default_value_  )
              {
                  if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CurrentTime.IsAssigned() ))
                    return __VCL_TMP_Storage__.CurrentTime.Get();

                if( Get_Own_Handle() != IntPtr.Zero )
                  return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentTime( Get_Own_Handle() );
                  
                return _default_value_;
              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Current frame being played.")]
              public virtual long CurrentFrame
              {
                get{ return __VCL_Getter_CurrentFrame( 0L ); }
                // Same pending-storage rule as CurrentTime, with its own slot.
                set
                { 
                  if( ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                  if( __VCL_TMP_Storage__ != null )
                  {
                      __VCL_TMP_Storage__.CurrentFrame.Set( value );
                      return;
                  }

            Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_SetProperty_o_CurrentFrame( Get_Own_Handle(), value );

                }

              }
              protected long __VCL_Getter_CurrentFrame( long _default_value_  )
              {
                  if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CurrentFrame.IsAssigned() ))
                    return __VCL_TMP_Storage__.CurrentFrame.Get();

                if( Get_Own_Handle() != IntPtr.Zero )
                  return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_CurrentFrame( Get_Own_Handle() );
                  
                return _default_value_;
              }
        
              [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
              [System.ComponentModel.Browsable(false)]
              [System.ComponentModel.Description("Total number of frames.")]
              public virtual long FramesCount
              {
                get{ return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_GetProperty_o_FramesCount( Get_Own_Handle() ); }

              }
		      /// <summary>
		      /// Passes the frame count straight to the native method and returns its result;
		      /// CanStepFrames reports the native step count.
		      /// </summary>
		      public bool FrameStep( UInt32 Frames )
		      {
		        return Ixvotix.VideoLab.LocalImports.DSVideoPlayer.VLDSVideoPlayer_o_TVLDSVideoPlayer_o_Method_o_FrameStep_o_Cardinal( Get_Own_Handle(), Frames );
		      }
		}
	}  // VideoLab
}  // Ixvotix
