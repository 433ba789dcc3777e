/*
 * Wraps a native capture object, reached through a handle, as a component that can be placed in a
 * designer. Each setting is either a plain value sent to native getters and setters, or a child
 * settings object bound to this component. Three source pins carry video, caption and audio to
 * connected components. While no native handle exists, and between VCL_PopulateStorage and
 * VCL_PopulateFromStorage, scalar settings are buffered in a private storage object and replayed
 * once the handle is live. _VCL_InitializeDefaults opens the native object and builds the pins,
 * children and stop-event dispatcher. Disposal undoes this in reverse.
 */
namespace Ixvotix.VideoLab
{
    /// <summary>
    /// The attributes put the component in the toolbox and pick its designer, bitmap and type
    /// converter. Every member below either forwards to the native object through Get_Own_Handle or
    /// manages the managed objects that wrap parts of it, so the handle being zero or non-zero
    /// decides most of the branches in this class.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
    [System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabBasic.DSCapture.bmp")]
    [System.ComponentModel.Description("Captures Video from device using DirectShow.")]
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    public class DSCapture : Vcl.VclComponent
    {
        /// <summary>
        /// Source pins for video, closed-caption and audio output. Each is created and registered
        /// in _VCL_InitializeDefaults, registered again by _VCL_RegisterPins, unregistered by
        /// _VCL_UnRegisterPins and released in __INT_Disposed. A new pin must be added to all four
        /// places to stay consistent.
        /// </summary>
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        private OpenWire.Proxy.StatePin __m_VCL_EnablePin;
        private OpenWire.Proxy.SourcePin __m_VCL_CaptionOutputPin;
        private OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;
        /// <summary>
        /// Holds the user's combined Stopped delegate in Value and, in Dispatch, the dispatcher
        /// object that _VCL_InitializeDefaults creates. The event accessors and
        /// VCL_PopulateFromStorage cast Dispatch and call it, so it has to exist before any of them
        /// run.
        /// </summary>
        private Vcl.VclEventStorage<System.EventHandler, Ixvotix.VideoLab.LocalImports.DSCapture.__t_VCL_OnStop> __m_VCL_OnStop;
        /// <summary>
        /// Buffer for scalar settings. While it is null, setters and getters talk straight to the
        /// native object. A setter creates it when there is no handle, and VCL_PopulateStorage
        /// creates it on demand. VCL_PopulateFromStorage clears it after replaying it, and
        /// VCL_DestroyIntStorage clears it without replaying.
        /// </summary>
        private DSCapture.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Settings children that users can replace through property setters. Each one is rebuilt
        /// by its property name in _VCL_InitializeDefaults, and VCL_DestroyIntStorage asks each one
        /// to drop its own buffered state.
        /// </summary>
        private DSVideoPreview __m_VCL_VideoPreview;
        private DSAudioPreview __m_VCL_AudioPreview;
        private OptionalVideoSize __m_VCL_VideoSize;
        private CaptureFrameRate __m_VCL_FrameRate;
        private Ixvotix.AudioLab.AudioFormatBasic __m_VCL_AudioFormat;
        private DSTVTuner __m_VCL_TVTuner;
        private ClosedCaptions __m_VCL_ClosedCaptions;
        private DSVideoCaptureDevice __m_VCL_VideoCaptureDevice;
        private DSVLAudioCaptureDevice __m_VCL_AudioCaptureDevice;
        private Ixvotix.AudioLab.DSSwitches __m_VCL_VideoSources;
        private Ixvotix.AudioLab.DSSwitches __m_VCL_AudioSources;
        private DSAdjustment __m_VCL_Adjustment;
        private DSCaptureStillImage __m_VCL_StillImage;
        private DSCameraControl __m_VCL_CameraControl;
        private DSCaptureGraph __m_VCL_Graph;
        /// <summary>
        /// Children bound to native sub-objects. Each is built from a pointer read off the native
        /// object, or from a zero pointer when there is no handle yet, and is rebuilt in
        /// VCL_PopulateFromStorage once a handle exists. Only DigitalVideo has a public setter.
        /// </summary>
        private BasicAspectRatio __m_VCL_AspectRatio;
        private DSVideoInterlacing __m_VCL_Interlacing;
        private DSDigitalVideo __m_VCL_DigitalVideo;
        private Ixvotix.AudioLab.DSAudioModes __m_VCL_AudioModes;
        private DSVideoModes __m_VCL_VideoModes;
        private Ixvotix.AudioLab.DSCrossbarDialogs __m_VCL_CrossbarDialogs;

        /// <summary>
        /// Maps the native class name to this .NET type name. The same native name is the one
        /// _VCL_InitializeDefaults passes to OpenVcl.
        /// </summary>
        static DSCapture()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLDSCapture", "Ixvotix.VideoLab.DSCapture" );
        }

        /// <summary>
        /// Has no body. Calling any static member makes the runtime run the static constructor
        /// first, so calling this one forces the name registration to happen before the type is
        /// otherwise used.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True exactly while scalar settings are being buffered instead of sent to the native
        /// object, that is, from a buffering setter call or VCL_PopulateStorage until
        /// VCL_PopulateFromStorage or VCL_DestroyIntStorage.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// Switches the component into buffering mode. If no buffer exists yet, a new one is filled
        /// from the live values of six settings (when there is a handle) and only then installed.
        /// An existing buffer is kept untouched, so values written into it earlier are not
        /// overwritten by native ones. The Opened slot is not captured here. The base class is
        /// called in both cases with the caller's flag.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                DSCapture.__T_VCL_TMP_STORAGE__ storage = new DSCapture.__T_VCL_TMP_STORAGE__();
                // Without a handle the new buffer starts empty, so every getter falls back to its
                // default until a value is written into the matching slot.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    // The field is still null during these reads, so each getter returns the live
                    // native value rather than a buffered one.
                    storage.Enabled.Set( Enabled );
                    storage.VideoFormat.Set( this.VideoFormat );
                    storage.DVResolution.Set( DVResolution );
                    storage.UseHardwareCompression.Set( UseHardwareCompression );
                    storage.CaptureFromPreview.Set( CaptureFromPreview );
                    storage.PreferInterleaved.Set( PreferInterleaved );
                }

                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Counterpart of VCL_PopulateStorage. When there is no handle it does nothing of its own
        /// and leaves any buffer in place for a later call. With a handle it rebinds the
        /// handle-bound children, replays the buffer, and passes the current Stopped delegate and
        /// handle to the dispatcher's CheckReff. The base class is always called last.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr handle = Get_Own_Handle();
            if( handle != System.IntPtr.Zero )
            {
                // Each handle-bound child is replaced in four steps: keep the old object, detach
                // it from this container, build a new one from the native sub-object pointer with
                // the old one passed as the third argument, then hand the old one to
                // DisposeElement. Because disposal comes after construction, the new wrapper is
                // built while the old one is still intact.
                System.IDisposable oldAspectRatio = __m_VCL_AspectRatio;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AspectRatio );
                __m_VCL_AspectRatio = new BasicAspectRatio( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AspectRatio( handle ), __m_VCL_AspectRatio );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAspectRatio );

                System.IDisposable oldInterlacing = __m_VCL_Interlacing;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Interlacing );
                __m_VCL_Interlacing = new DSVideoInterlacing( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Interlacing( handle ), __m_VCL_Interlacing );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldInterlacing );

                System.IDisposable oldDigitalVideo = __m_VCL_DigitalVideo;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_DigitalVideo );
                __m_VCL_DigitalVideo = new DSDigitalVideo( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DigitalVideo( handle ), __m_VCL_DigitalVideo );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldDigitalVideo );

                System.IDisposable oldAudioModes = __m_VCL_AudioModes;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioModes );
                __m_VCL_AudioModes = new Ixvotix.AudioLab.DSAudioModes( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioModes( handle ), __m_VCL_AudioModes );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioModes );

                System.IDisposable oldVideoModes = __m_VCL_VideoModes;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoModes );
                __m_VCL_VideoModes = new DSVideoModes( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoModes( handle ), __m_VCL_VideoModes );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoModes );

                System.IDisposable oldCrossbarDialogs = __m_VCL_CrossbarDialogs;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CrossbarDialogs );
                __m_VCL_CrossbarDialogs = new Ixvotix.AudioLab.DSCrossbarDialogs( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CrossbarDialogs( handle ), __m_VCL_CrossbarDialogs );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldCrossbarDialogs );

                // The buffer is moved into a local and the field is cleared before any value is
                // applied. The property setters check the field, so if it stayed set, each
                // assignment below would be buffered again instead of reaching the native object.
                if( __VCL_TMP_Storage__ != null )
                {
                    DSCapture.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                    __VCL_TMP_Storage__ = null;
                    // Only slots that were actually written are replayed, so settings nobody
                    // touched keep whatever the native object already has. Example: if only
                    // VideoFormat was set while there was no handle, the VideoFormat setter is the
                    // only one that runs here. Replay order is fixed: Enabled, VideoFormat,
                    // DVResolution, UseHardwareCompression, CaptureFromPreview, PreferInterleaved.
                    if( storage.Enabled.IsAssigned() )
                    {
                        Enabled = storage.Enabled.Get();
                    }
                    if( storage.VideoFormat.IsAssigned() )
                    {
                        VideoFormat = storage.VideoFormat.Get();
                    }
                    if( storage.DVResolution.IsAssigned() )
                    {
                        DVResolution = storage.DVResolution.Get();
                    }
                    if( storage.UseHardwareCompression.IsAssigned() )
                    {
                        UseHardwareCompression = storage.UseHardwareCompression.Get();
                    }
                    if( storage.CaptureFromPreview.IsAssigned() )
                    {
                        CaptureFromPreview = storage.CaptureFromPreview.Get();
                    }
                    if( storage.PreferInterleaved.IsAssigned() )
                    {
                        PreferInterleaved = storage.PreferInterleaved.Get();
                    }
                }

                ((Vcl._VCLBasicEventHandler_<System.EventHandler>)__m_VCL_OnStop.Dispatch).CheckReff( handle, __m_VCL_OnStop.Value );
            }

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// The combined delegate is kept in __m_VCL_OnStop.Value. On every add or remove, the new
        /// combined delegate is passed with the current handle to the dispatcher, so the dispatcher
        /// always receives the whole handler list rather than the single handler being added or
        /// removed.
        /// </summary>
        [System.ComponentModel.Description("Occurs when the capture is stopped.")]
        public event System.EventHandler Stopped
        {
            add
            {
                // Delegate.Combine with a null current value simply yields the new handler, so the
                // first subscription needs no special case.
                __m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnStop.Value, value );
                ((Vcl._VCLBasicEventHandler_<System.EventHandler>)__m_VCL_OnStop.Dispatch).AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
            }
            remove
            {
                // Delegate.Remove drops the last matching occurrence from the invocation list.
                // Removing the only handler leaves null, and that null is what RemoveReff
                // receives.
                __m_VCL_OnStop.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnStop.Value, value );
                ((Vcl._VCLBasicEventHandler_<System.EventHandler>)__m_VCL_OnStop.Dispatch).RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
            }
        }

        /// <summary>
        /// Assigning does not store the given pin. A new SourcePin named OutputPin is built from it
        /// on this container and registered, and the previous pin is disposed afterwards. A
        /// reference to the old pin object becomes unusable after assignment.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Description("The Video Output Pin of the component.")]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return __m_VCL_OutputPin;
            }
            set
            {
                OpenWire.Proxy.SourcePin oldPin = OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
                ((OpenWire.DisposableBase)oldPin).Dispose();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Description("The Enable pin of the component.")]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.StatePin EnablePin
        {
            get
            {
                return __m_VCL_EnablePin;
            }
            set
            {
                OpenWire.Proxy.StatePin oldPin = EnablePin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
                __m_VCL_EnablePin = new OpenWire.Proxy.StatePin( (Vcl.IPinContainer)this, "EnablePin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
                ((OpenWire.DisposableBase)oldPin).Dispose();
            }
        }

        /// <summary>
        /// Same replace-and-register pattern as OutputPin, under the name CaptionOutputPin. The
        /// name string is what identifies the pin within this container.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Closed Caption Video Output Pin.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        public virtual OpenWire.Proxy.SourcePin CaptionOutputPin
        {
            get
            {
                return __m_VCL_CaptionOutputPin;
            }
            set
            {
                OpenWire.Proxy.SourcePin oldPin = CaptionOutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_CaptionOutputPin );
                __m_VCL_CaptionOutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "CaptionOutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_CaptionOutputPin );
                ((OpenWire.DisposableBase)oldPin).Dispose();
            }
        }

        /// <summary>
        /// Same replace-and-register pattern as OutputPin, under the name AudioOutputPin.
        /// </summary>
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Audio Output Pin of the component.")]
        public virtual OpenWire.Proxy.SourcePin AudioOutputPin
        {
            get
            {
                return __m_VCL_AudioOutputPin;
            }
            set
            {
                OpenWire.Proxy.SourcePin oldPin = AudioOutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
                __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "AudioOutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
                ((OpenWire.DisposableBase)oldPin).Dispose();
            }
        }

        /// <summary>
        /// Assignment copies instead of sharing. A new DSVideoPreview named VideoPreview is built
        /// from the given object, the old child is detached and disposed, and then the given object
        /// itself is disposed. The caller must not keep using the object it assigned. To reach the
        /// live child, read the property again.
        /// </summary>
        [System.ComponentModel.Description("Controls the video preview.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual DSVideoPreview VideoPreview
        {
            get
            {
                return __m_VCL_VideoPreview;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_VideoPreview;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoPreview );
                __m_VCL_VideoPreview = new DSVideoPreview( (Vcl.IVclContainer)this, "VideoPreview", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Same copy-then-dispose pattern as VideoPreview. The argument is disposed through its
        /// Vcl.VclProperty base type instead of directly.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Enables Audio Preview.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual DSAudioPreview AudioPreview
        {
            get
            {
                return __m_VCL_AudioPreview;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_AudioPreview;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioPreview );
                __m_VCL_AudioPreview = new DSAudioPreview( (Vcl.IVclContainer)this, "AudioPreview", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose like VideoPreview. The child is rebuilt under the name VideoSize, and
        /// the assigned object is disposed once its content is in the new child.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Desired video frame size.")]
        public virtual OptionalVideoSize VideoSize
        {
            get
            {
                return __m_VCL_VideoSize;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_VideoSize;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoSize );
                __m_VCL_VideoSize = new OptionalVideoSize( (Vcl.IVclContainer)this, "VideoSize", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose. The replacement child is named FrameRate, and the old child is
        /// detached from this container before the new one is constructed.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Capture Frame Rate.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual CaptureFrameRate FrameRate
        {
            get
            {
                return __m_VCL_FrameRate;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_FrameRate;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_FrameRate );
                __m_VCL_FrameRate = new CaptureFrameRate( (Vcl.IVclContainer)this, "FrameRate", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose, with the argument disposed through Vcl.VclProperty. The child type
        /// comes from the audio library, but it is still owned by this container under the name
        /// AudioFormat.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies the desired audio capture format.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.AudioLab.AudioFormatBasic AudioFormat
        {
            get
            {
                return __m_VCL_AudioFormat;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_AudioFormat;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioFormat );
                __m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormatBasic( (Vcl.IVclContainer)this, "AudioFormat", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name TVTuner. Holding the old TVTuner reference after
        /// assignment leaves it pointing at a disposed object.
        /// </summary>
        [System.ComponentModel.Description("TV Tuner settings.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual DSTVTuner TVTuner
        {
            get
            {
                return __m_VCL_TVTuner;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_TVTuner;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_TVTuner );
                __m_VCL_TVTuner = new DSTVTuner( (Vcl.IVclContainer)this, "TVTuner", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name ClosedCaptions. This is separate from CaptionOutputPin,
        /// which carries caption output rather than settings.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Closed Caption settings.")]
        [System.ComponentModel.Browsable(true)]
        public virtual ClosedCaptions ClosedCaptions
        {
            get
            {
                return __m_VCL_ClosedCaptions;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_ClosedCaptions;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_ClosedCaptions );
                __m_VCL_ClosedCaptions = new ClosedCaptions( (Vcl.IVclContainer)this, "ClosedCaptions", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name VideoCaptureDevice, with the argument disposed through
        /// Vcl.VclProperty after the new child has taken its values.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Desired video input device(s).")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public virtual DSVideoCaptureDevice VideoCaptureDevice
        {
            get
            {
                return __m_VCL_VideoCaptureDevice;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_VideoCaptureDevice;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoCaptureDevice );
                __m_VCL_VideoCaptureDevice = new DSVideoCaptureDevice( (Vcl.IVclContainer)this, "VideoCaptureDevice", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name AudioCaptureDevice, following the same order as
        /// VideoCaptureDevice: detach the old child, build the new one, dispose the old one,
        /// dispose the argument.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Desired audio input device(s).")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual DSVLAudioCaptureDevice AudioCaptureDevice
        {
            get
            {
                return __m_VCL_AudioCaptureDevice;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_AudioCaptureDevice;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioCaptureDevice );
                __m_VCL_AudioCaptureDevice = new DSVLAudioCaptureDevice( (Vcl.IVclContainer)this, "AudioCaptureDevice", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Shares its type with AudioSources. Only the name passed to the constructor,
        /// VideoSources, tells the two children apart. The argument is disposed after copying.
        /// </summary>
        [System.ComponentModel.Description("List of video capture sources.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Ixvotix.AudioLab.DSSwitches VideoSources
        {
            get
            {
                return __m_VCL_VideoSources;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_VideoSources;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoSources );
                __m_VCL_VideoSources = new Ixvotix.AudioLab.DSSwitches( (Vcl.IVclContainer)this, "VideoSources", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Same type as VideoSources but named AudioSources. Assigning one of these properties
        /// never affects the other.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("List of audio capture sources.")]
        [System.ComponentModel.Browsable(true)]
        public virtual Ixvotix.AudioLab.DSSwitches AudioSources
        {
            get
            {
                return __m_VCL_AudioSources;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_AudioSources;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioSources );
                __m_VCL_AudioSources = new Ixvotix.AudioLab.DSSwitches( (Vcl.IVclContainer)this, "AudioSources", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name Adjustment. The assigned object is disposed directly
        /// after the new child is built.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Adjustments for the picture quality.")]
        public virtual DSAdjustment Adjustment
        {
            get
            {
                return __m_VCL_Adjustment;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_Adjustment;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Adjustment );
                __m_VCL_Adjustment = new DSAdjustment( (Vcl.IVclContainer)this, "Adjustment", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name StillImage.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Still Image settings.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual DSCaptureStillImage StillImage
        {
            get
            {
                return __m_VCL_StillImage;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_StillImage;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_StillImage );
                __m_VCL_StillImage = new DSCaptureStillImage( (Vcl.IVclContainer)this, "StillImage", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name CameraControl.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Camera control settings.")]
        [System.ComponentModel.Browsable(true)]
        public virtual DSCameraControl CameraControl
        {
            get
            {
                return __m_VCL_CameraControl;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_CameraControl;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CameraControl );
                __m_VCL_CameraControl = new DSCameraControl( (Vcl.IVclContainer)this, "CameraControl", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Copy-then-dispose under the name Graph, with the argument disposed through
        /// Vcl.VclProperty.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The DirectShow Graph.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual DSCaptureGraph Graph
        {
            get
            {
                return __m_VCL_Graph;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_Graph;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Graph );
                __m_VCL_Graph = new DSCaptureGraph( (Vcl.IVclContainer)this, "Graph", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        /// <summary>
        /// Read-only. The object is replaced only by _VCL_InitializeDefaults and
        /// VCL_PopulateFromStorage, so a reference kept across either call points at a wrapper that
        /// has already been handed to DisposeElement.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Returns information about the video aspect ratio.")]
        public virtual BasicAspectRatio AspectRatio
        {
            get
            {
                return __m_VCL_AspectRatio;
            }
        }

        /// <summary>
        /// Read-only and handle-bound like AspectRatio. Read the property again after
        /// VCL_PopulateFromStorage to get the wrapper bound to the live handle.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Returns information about the video interlacing.")]
        public virtual DSVideoInterlacing Interlacing
        {
            get
            {
                return __m_VCL_Interlacing;
            }
        }

        /// <summary>
        /// The only handle-bound child with a setter. It binds the new wrapper to the native
        /// DigitalVideo pointer when a handle exists, or to a zero pointer otherwise, copies from
        /// the given object, and then disposes both the old child and the argument.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Digital Video (DV) settings.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DSDigitalVideo DigitalVideo
        {
            get
            {
                return __m_VCL_DigitalVideo;
            }
            set
            {
                System.IDisposable oldValue = __m_VCL_DigitalVideo;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_DigitalVideo );
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    __m_VCL_DigitalVideo = new DSDigitalVideo( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DigitalVideo( Get_Own_Handle() ), value );
                }
                else
                {
                    __m_VCL_DigitalVideo = new DSDigitalVideo( (Vcl.IVclContainer)this, System.IntPtr.Zero, value );
                }

                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Read-only and handle-bound. It is rebuilt from the native pointer in
        /// VCL_PopulateFromStorage, so cached references go stale after that call.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("List of supported audio modes by the device.")]
        [System.ComponentModel.Browsable(false)]
        public virtual Ixvotix.AudioLab.DSAudioModes AudioModes
        {
            get
            {
                return __m_VCL_AudioModes;
            }
        }

        /// <summary>
        /// Read-only and handle-bound, with the same rebuild points as AudioModes.
        /// </summary>
        [System.ComponentModel.Description("List of supported video modes by the device.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual DSVideoModes VideoModes
        {
            get
            {
                return __m_VCL_VideoModes;
            }
        }

        /// <summary>
        /// Read-only and handle-bound. It is rebuilt together with the other native-bound children
        /// whenever a handle becomes available.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("List of Crossbar dialogs.")]
        [System.ComponentModel.Browsable(false)]
        public virtual Ixvotix.AudioLab.DSCrossbarDialogs CrossbarDialogs
        {
            get
            {
                return __m_VCL_CrossbarDialogs;
            }
        }

        /// <summary>
        /// Defaults to true. Its setter and getter pair is the buffering pattern shared by every
        /// scalar setting below.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Enables/Disables the capture.")]
        public virtual bool Enabled
        {
            get
            {
                return __VCL_Getter_Enabled( true );
            }
            set
            {
                // With no handle, the first write creates the buffer, so settings made before the
                // native object exists are kept for VCL_PopulateFromStorage.
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                // Whenever a buffer exists, the value goes there and the native setter is skipped,
                // even if a handle already exists. This is the case between VCL_PopulateStorage
                // and VCL_PopulateFromStorage.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Enabled.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Resolves in three steps: an assigned buffer slot wins, then the live native value, then
        /// the caller's default. Example: with a buffer whose Enabled slot was never written and a
        /// live handle, the native value is returned. With no buffer and no handle, the Enabled
        /// property gets true.
        /// </summary>
        protected bool __VCL_Getter_Enabled(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
            {
                return __VCL_TMP_Storage__.Enabled.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Enabled( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Defaults to RGB24. Designer serialization is hidden for this property, and the value is
        /// carried instead by GetEnumsData and SetEnumsData as their first own slot.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(Ixvotix.VideoLab.VideoFormat.RGB24)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Desired capture video format - RGB or YUY2.")]
        public virtual VideoFormat VideoFormat
        {
            get
            {
                return __VCL_Getter_VideoFormat( Ixvotix.VideoLab.VideoFormat.RGB24 );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.VideoFormat.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_VideoFormat( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same three-step lookup as the Enabled getter: assigned buffer slot, then native value,
        /// then the default passed in.
        /// </summary>
        protected VideoFormat __VCL_Getter_VideoFormat(VideoFormat _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.VideoFormat.IsAssigned() )
            {
                return __VCL_TMP_Storage__.VideoFormat.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoFormat( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Defaults to UseCurrent. This is the requested resolution and can be buffered.
        /// CurrentDVResolution reports what the native object is actually using. Like VideoFormat,
        /// it travels through the enum data rather than designer serialization.
        /// </summary>
        [System.ComponentModel.DefaultValue(DSDVInResolution.UseCurrent)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Specifies the desired DV resolution.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual DSDVInResolution DVResolution
        {
            get
            {
                return __VCL_Getter_DVResolution( DSDVInResolution.UseCurrent );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.DVResolution.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_DVResolution( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Buffer slot, then native value, then default. This keeps a value set before opening
        /// visible to readers until it is replayed.
        /// </summary>
        protected DSDVInResolution __VCL_Getter_DVResolution(DSDVInResolution _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DVResolution.IsAssigned() )
            {
                return __VCL_TMP_Storage__.DVResolution.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DVResolution( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Defaults to false and follows the buffered pattern. A write before a handle exists
        /// reaches the native object only when VCL_PopulateFromStorage replays it.
        /// </summary>
        [System.ComponentModel.Description("Specifies if the device should use hardware compression if available.")]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public virtual bool UseHardwareCompression
        {
            get
            {
                return __VCL_Getter_UseHardwareCompression( false );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.UseHardwareCompression.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_UseHardwareCompression( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Assigned buffer slot first, native value second, then the default. A stored false is
        /// told apart from an unset slot by IsAssigned.
        /// </summary>
        protected bool __VCL_Getter_UseHardwareCompression(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.UseHardwareCompression.IsAssigned() )
            {
                return __VCL_TMP_Storage__.UseHardwareCompression.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_UseHardwareCompression( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Defaults to false. Buffered like the other scalars, and replayed after
        /// UseHardwareCompression and before PreferInterleaved.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Specifies if the video capture will be from a preview (Dropping some frames).")]
        public virtual bool CaptureFromPreview
        {
            get
            {
                return __VCL_Getter_CaptureFromPreview( false );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.CaptureFromPreview.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_CaptureFromPreview( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same lookup order as the other scalar getters.
        /// </summary>
        protected bool __VCL_Getter_CaptureFromPreview(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.CaptureFromPreview.IsAssigned() )
            {
                return __VCL_TMP_Storage__.CaptureFromPreview.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptureFromPreview( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Defaults to false. It is the last value replayed by VCL_PopulateFromStorage.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies that Interleaved video is preferred.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual bool PreferInterleaved
        {
            get
            {
                return __VCL_Getter_PreferInterleaved( false );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.PreferInterleaved.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_PreferInterleaved( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Buffer slot, native value, default, in that order.
        /// </summary>
        protected bool __VCL_Getter_PreferInterleaved(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PreferInterleaved.IsAssigned() )
            {
                return __VCL_TMP_Storage__.PreferInterleaved.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_PreferInterleaved( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Read straight from the native object, with no buffer and no default fallback when the
        /// handle is zero. Width and FramePeriod follow the same rule.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Returns the Height of the video frame.")]
        public virtual int Height
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Height( Get_Own_Handle() );
            }
        }

        /// <summary>
        /// Native value on every read. Nothing is cached on the managed side.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Returns the Width of the video frame.")]
        public virtual int Width
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Width( Get_Own_Handle() );
            }
        }

        /// <summary>
        /// Returned as a long exactly as the native getter reports it, with no conversion here.
        /// </summary>
        [System.ComponentModel.Description("Returns the period between the video frames.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual long FramePeriod
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_FramePeriod( Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Returns information about the running audio format during the capture.")]
        public virtual Ixvotix.AudioLab.WaveFormatExtensible RunningAudioFormat
        {
            get
            {
                return __VCL_Getter_RunningAudioFormat();
            }
        }

        /// <summary>
        /// The native call fills the structure through an out parameter, and the structure is
        /// returned as is. Each read makes a fresh native call, so the result reflects the moment
        /// of the read.
        /// </summary>
        protected Ixvotix.AudioLab.WaveFormatExtensible __VCL_Getter_RunningAudioFormat()
        {
            Ixvotix.AudioLab.WaveFormatExtensible format;
            Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_RunningAudioFormat( Get_Own_Handle(), out format );
            return format;
        }

        /// <summary>
        /// Unlike DVResolution, this is never buffered and never falls back to a default. It always
        /// asks the native object.
        /// </summary>
        [System.ComponentModel.Description("Returns the current DV resolution.")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DSDVInResolution CurrentDVResolution
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CurrentDVResolution( Get_Own_Handle() );
            }
        }

        /// <summary>
        /// Live native value on every read. Nothing here ties it to the ClosedCaptions settings
        /// object.
        /// </summary>
        [System.ComponentModel.Description("Closed Captions available.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool CaptionsAvailable
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CaptionsAvailable( Get_Own_Handle() );
            }
        }

        /// <summary>
        /// Buffered like the scalar settings. Setting it while there is no handle only records the
        /// value in the Opened slot of the buffer, and the getter returns that slot while it is
        /// assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Returns True if the device is opened.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Opened
        {
            get
            {
                return __VCL_Getter_Opened( false );
            }
            set
            {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new DSCapture.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Opened.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_SetProperty_o_Opened( Get_Own_Handle(), value );
            }
        }

        protected bool __VCL_Getter_Opened(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Opened.IsAssigned() )
            {
                return __VCL_TMP_Storage__.Opened.Get();
            }

            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Opened( Get_Own_Handle() );
            }

            return _default_value_;
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Set of available audio dialogs.")]
        public virtual DSCaptureDialogs AvailableAudioDialogs
        {
            get
            {
                return __VCL_Getter_AvailableAudioDialogs();
            }
        }

        /// <summary>
        /// Wraps the native value in a new DSCaptureDialogs on every read rather than caching it,
        /// so the set reflects the native state at the time of the read.
        /// </summary>
        protected DSCaptureDialogs __VCL_Getter_AvailableAudioDialogs()
        {
            return new DSCaptureDialogs( Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableAudioDialogs( Get_Own_Handle() ) );
        }

        [System.ComponentModel.Description("Set of available video dialogs.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual DSCaptureDialogs AvailableVideoDialogs
        {
            get
            {
                return __VCL_Getter_AvailableVideoDialogs();
            }
        }

        /// <summary>
        /// Same as the audio variant, but it reads the native video dialog set.
        /// </summary>
        protected DSCaptureDialogs __VCL_Getter_AvailableVideoDialogs()
        {
            return new DSCaptureDialogs( Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AvailableVideoDialogs( Get_Own_Handle() ) );
        }

        /// <summary>
        /// Hidden from the property grid but still serialized. Reads come from the base class, and
        /// writes go through __VCL_SetBinaryDataProperty rather than a plain base setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue((string)null)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }
            set
            {
                base.__VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// Puts the two enum settings whose designer serialization is hidden in front of the base
        /// class's enum data. Slot 0 holds VideoFormat, slot 1 holds DVResolution, and the base
        /// values follow. Example: if the base returns {5, 7} and the own values are 1 and 0, the
        /// result is {1, 0, 5, 7}. If the base returns null and both own values are zero, the
        /// method returns null. If the base returns null and either value is nonzero, it returns a
        /// two-element array.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] baseData = base.GetEnumsData();
            // Two slots are reserved for this class ahead of any base data.
            int count = 2;
            if( baseData != null )
            {
                count += baseData.Length;
            }

            int[] result = new int[ count ];
            bool allDefault = true;
            result[ 0 ] = (int)this.VideoFormat;
            // allDefault only records whether the stored integers are zero, and it changes the
            // result only when the base supplied no data.
            if( (int)this.VideoFormat != 0 )
            {
                allDefault = false;
            }

            result[ 1 ] = (int)DVResolution;
            if( (int)DVResolution != 0 )
            {
                allDefault = false;
            }

            if( baseData == null )
            {
                if( allDefault )
                {
                    return null;
                }
            }
            else
            {
                // Base values are shifted by two positions, which is what lets SetEnumsData take
                // the first two and hand the rest back to the base at start_index + 2.
                for( int index = 0; index < baseData.Length; index++ )
                {
                    result[ index + 2 ] = baseData[ index ];
                }
            }

            return result;
        }

        /// <summary>
        /// Reads from start_index onward and stops as soon as the array runs out. Example: with
        /// enums of length 3 and start_index 1, VideoFormat comes from enums[1], DVResolution from
        /// enums[2], and the base is called with start 3. With length 2 and start 1, only
        /// VideoFormat is set and the base is not called. Values go through the public setters, so
        /// they are buffered when no handle exists.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
            if( start_index >= enums.Length )
            {
                return;
            }

            this.VideoFormat = (VideoFormat)enums[ start_index ];
            if( start_index + 1 >= enums.Length )
            {
                return;
            }

            DVResolution = (DSDVInResolution)enums[ start_index + 1 ];
            base.SetEnumsData( enums, start_index + 2 );
        }

        /// <summary>
        /// Calls the native open with the current handle and returns its boolean result unchanged.
        /// Unlike the Opened setter, nothing is buffered here.
        /// </summary>
        public bool Open()
        {
            return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_Open( Get_Own_Handle() );
        }

        /// <summary>
        /// The flag is passed unchanged to the native close.
        /// </summary>
        public void Close(bool ACloseDevices)
        {
            Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_Close_o_Boolean( Get_Own_Handle(), ACloseDevices );
        }

        /// <summary>
        /// Native start with the current handle. There is no managed state change and no buffering.
        /// </summary>
        public void Start()
        {
            Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_Start( Get_Own_Handle() );
        }

        /// <summary>
        /// Native stop with no managed bookkeeping. No code in this class raises Stopped directly.
        /// </summary>
        public void Stop()
        {
            Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_Stop( Get_Own_Handle() );
        }

        /// <summary>
        /// Returns the native result unchanged. AvailableVideoDialogs lists the dialogs the native
        /// object reports.
        /// </summary>
        public bool ShowVideoDialog(DSCaptureDialog DialogType)
        {
            return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_ShowVideoDialog_o_TVLDSCaptureDialog( Get_Own_Handle(), DialogType );
        }

        /// <summary>
        /// Takes the audio library's DSCaptureDialog enum, a different type from the one
        /// ShowVideoDialog takes, and returns the native result unchanged.
        /// </summary>
        public bool ShowAudioDialog(Ixvotix.AudioLab.DSCaptureDialog DialogType)
        {
            return Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog( Get_Own_Handle(), DialogType );
        }

        /// <summary>
        /// Registers the three pins before the base class registers its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_CaptionOutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Removes the three pins from the registry in the same order, then lets the base class
        /// unregister its own.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_EnablePin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_CaptionOutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Discards buffered values without applying them. The own buffer is dropped, then each
        /// child drops its own, then the base class. Anything set while no handle existed is lost
        /// after this call.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_VideoPreview.VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_AudioPreview).VCL_DestroyIntStorage();
            __m_VCL_VideoSize.VCL_DestroyIntStorage();
            __m_VCL_FrameRate.VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_AudioFormat).VCL_DestroyIntStorage();
            __m_VCL_TVTuner.VCL_DestroyIntStorage();
            __m_VCL_ClosedCaptions.VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_VideoCaptureDevice).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_AudioCaptureDevice).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_VideoSources).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_AudioSources).VCL_DestroyIntStorage();
            __m_VCL_Adjustment.VCL_DestroyIntStorage();
            __m_VCL_StillImage.VCL_DestroyIntStorage();
            __m_VCL_CameraControl.VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_Graph).VCL_DestroyIntStorage();
            __m_VCL_AspectRatio.VCL_DestroyIntStorage();
            __m_VCL_Interlacing.VCL_DestroyIntStorage();
            __m_VCL_DigitalVideo.VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_AudioModes).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_VideoModes).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)__m_VCL_CrossbarDialogs).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is nonzero. Otherwise it reruns _VCL_InitializeDefaults,
        /// which rebuilds the pins and children, and unless FromAddRange is set it drops all
        /// buffered values. With FromAddRange true the buffers survive, so a later
        /// VCL_PopulateFromStorage can still replay them.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )
                {
                    VCL_DestroyIntStorage();
                }
            }
        }

        /// <summary>
        /// Passes true to the base as from_default and initializes without a form-init section.
        /// Unlike the container and root constructors, it does not raise m_InUpdate around the
        /// call.
        /// </summary>
        public DSCapture() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// m_InUpdate is raised for the duration of initialization, so the condition passed to
        /// OpenVcl depends only on m_FromDesignMode. A non-null root counts as a form-init section.
        /// </summary>
        public DSCapture(System.ComponentModel.IComponent root) : base( (System.ComponentModel.IContainer)null, root, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        /// <summary>
        /// Same bracketing as the root constructor, with a non-null container counting as a
        /// form-init section.
        /// </summary>
        public DSCapture(System.ComponentModel.IContainer container) : base( container, (System.ComponentModel.IComponent)null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        /// <summary>
        /// The caller's flag is passed through as the form-init section, and m_InUpdate is left as
        /// it is.
        /// </summary>
        public DSCapture(bool FormInitSection) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// Brackets initialization with m_InLayerUpdate rather than m_InUpdate, so this counter
        /// does not affect the OpenVcl condition. The form-init flag passed on is root != null.
        /// </summary>
        public DSCapture(System.ComponentModel.IComponent root, bool FormInitSection) : base( (System.ComponentModel.IContainer)null, root, false )
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Only runs the base constructor. _VCL_InitializeDefaults is not called, so pins, children
        /// and the stop dispatcher stay null until something initializes them.
        /// </summary>
        protected DSCapture(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }

        /// <summary>
        /// Returns the package handle from Get_Package. _VCL_InitializeDefaults calls it and
        /// ignores the returned value.
        /// </summary>
        private static System.IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.VideoLabBasic.Package.Get_Package();
        }

        /// <summary>
        /// Builds the whole managed side in a fixed order: package, native object through OpenVcl
        /// unless Opened is true, base defaults, stop dispatcher, pins, settings children, and
        /// finally the handle-bound children, which check Get_Own_Handle at that point. It can run
        /// more than once, for example through MakeVCLInstance, so each step first gets rid of what
        /// an earlier run created.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            if( !Opened )
            {
                // The third argument is true in design mode or when no update bracket is open
                // (m_InUpdate is zero). The root and container constructors make it false outside
                // design mode.
                base.OpenVcl( "TVLDSCapture", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            }

            base._VCL_InitializeDefaults( FormInitSection, true );
            // Created before anything can subscribe. The Stopped accessors cast this object and
            // call methods on it.
            __m_VCL_OnStop.Dispatch = new Ixvotix.VideoLab.LocalImports.DSCapture.__t_VCL_OnStop( this );

            // Any pin left from an earlier run is handed to DisposeElement before a fresh,
            // unconnected pin with the same name is created and registered.
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "OutputPin" );
            __m_VCL_EnablePin = new OpenWire.Proxy.StatePin( (Vcl.IPinContainer)this, "EnablePin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_EnablePin );

            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_CaptionOutputPin );
            __m_VCL_CaptionOutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "CaptionOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_CaptionOutputPin );

            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
            __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( (Vcl.IPinContainer)this, "AudioOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );

            // Each settings child is replaced by a fresh default one built by name. The old one is
            // detached from this container before the new one is constructed, and disposed only
            // afterwards.
            System.IDisposable oldVideoPreview = __m_VCL_VideoPreview;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoPreview );
            __m_VCL_VideoPreview = new DSVideoPreview( (Vcl.IVclContainer)this, "VideoPreview" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoPreview );

            System.IDisposable oldAudioPreview = __m_VCL_AudioPreview;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioPreview );
            __m_VCL_AudioPreview = new DSAudioPreview( (Vcl.IVclContainer)this, "AudioPreview" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioPreview );

            System.IDisposable oldVideoSize = __m_VCL_VideoSize;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoSize );
            __m_VCL_VideoSize = new OptionalVideoSize( (Vcl.IVclContainer)this, "VideoSize" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoSize );

            System.IDisposable oldFrameRate = __m_VCL_FrameRate;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_FrameRate );
            __m_VCL_FrameRate = new CaptureFrameRate( (Vcl.IVclContainer)this, "FrameRate" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldFrameRate );

            System.IDisposable oldAudioFormat = __m_VCL_AudioFormat;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioFormat );
            __m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormatBasic( (Vcl.IVclContainer)this, "AudioFormat" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioFormat );

            System.IDisposable oldTVTuner = __m_VCL_TVTuner;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_TVTuner );
            __m_VCL_TVTuner = new DSTVTuner( (Vcl.IVclContainer)this, "TVTuner" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldTVTuner );

            System.IDisposable oldClosedCaptions = __m_VCL_ClosedCaptions;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_ClosedCaptions );
            __m_VCL_ClosedCaptions = new ClosedCaptions( (Vcl.IVclContainer)this, "ClosedCaptions" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldClosedCaptions );

            System.IDisposable oldVideoCaptureDevice = __m_VCL_VideoCaptureDevice;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoCaptureDevice );
            __m_VCL_VideoCaptureDevice = new DSVideoCaptureDevice( (Vcl.IVclContainer)this, "VideoCaptureDevice" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoCaptureDevice );

            System.IDisposable oldAudioCaptureDevice = __m_VCL_AudioCaptureDevice;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioCaptureDevice );
            __m_VCL_AudioCaptureDevice = new DSVLAudioCaptureDevice( (Vcl.IVclContainer)this, "AudioCaptureDevice" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioCaptureDevice );

            System.IDisposable oldVideoSources = __m_VCL_VideoSources;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoSources );
            __m_VCL_VideoSources = new Ixvotix.AudioLab.DSSwitches( (Vcl.IVclContainer)this, "VideoSources" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoSources );

            System.IDisposable oldAudioSources = __m_VCL_AudioSources;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioSources );
            __m_VCL_AudioSources = new Ixvotix.AudioLab.DSSwitches( (Vcl.IVclContainer)this, "AudioSources" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioSources );

            System.IDisposable oldAdjustment = __m_VCL_Adjustment;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Adjustment );
            __m_VCL_Adjustment = new DSAdjustment( (Vcl.IVclContainer)this, "Adjustment" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAdjustment );

            System.IDisposable oldStillImage = __m_VCL_StillImage;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_StillImage );
            __m_VCL_StillImage = new DSCaptureStillImage( (Vcl.IVclContainer)this, "StillImage" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldStillImage );

            System.IDisposable oldCameraControl = __m_VCL_CameraControl;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CameraControl );
            __m_VCL_CameraControl = new DSCameraControl( (Vcl.IVclContainer)this, "CameraControl" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldCameraControl );

            System.IDisposable oldGraph = __m_VCL_Graph;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Graph );
            __m_VCL_Graph = new DSCaptureGraph( (Vcl.IVclContainer)this, "Graph" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldGraph );

            // Handle-bound children get the native sub-object pointer when a handle exists, or a
            // zero pointer otherwise. VCL_PopulateFromStorage rebinds them once the handle is
            // live.
            System.IDisposable oldAspectRatio = __m_VCL_AspectRatio;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AspectRatio );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_AspectRatio = new BasicAspectRatio( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AspectRatio( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_AspectRatio = new BasicAspectRatio( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAspectRatio );

            System.IDisposable oldInterlacing = __m_VCL_Interlacing;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Interlacing );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_Interlacing = new DSVideoInterlacing( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_Interlacing( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_Interlacing = new DSVideoInterlacing( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldInterlacing );

            System.IDisposable oldDigitalVideo = __m_VCL_DigitalVideo;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_DigitalVideo );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_DigitalVideo = new DSDigitalVideo( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_DigitalVideo( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_DigitalVideo = new DSDigitalVideo( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldDigitalVideo );

            System.IDisposable oldAudioModes = __m_VCL_AudioModes;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_AudioModes );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_AudioModes = new Ixvotix.AudioLab.DSAudioModes( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_AudioModes( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_AudioModes = new Ixvotix.AudioLab.DSAudioModes( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldAudioModes );

            System.IDisposable oldVideoModes = __m_VCL_VideoModes;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_VideoModes );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_VideoModes = new DSVideoModes( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_VideoModes( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_VideoModes = new DSVideoModes( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldVideoModes );

            System.IDisposable oldCrossbarDialogs = __m_VCL_CrossbarDialogs;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CrossbarDialogs );
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_CrossbarDialogs = new Ixvotix.AudioLab.DSCrossbarDialogs( (Vcl.IVclContainer)this, Ixvotix.VideoLab.LocalImports.DSCapture.VLDSCapture_o_TVLDSCapture_o_GetProperty_o_CrossbarDialogs( Get_Own_Handle() ) );
            }
            else
            {
                __m_VCL_CrossbarDialogs = new Ixvotix.AudioLab.DSCrossbarDialogs( (Vcl.IVclContainer)this, System.IntPtr.Zero );
            }
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldCrossbarDialogs );
        }

        /// <summary>
        /// Detaches the dispatcher from the native handle with ClearReff, disposes it and clears
        /// the field. The null check makes a second call do nothing, which matters because both
        /// VCL_ReleaseDelegates and __INT_Disposed can call it.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
            System.IntPtr handle = Get_Own_Handle();
            if( __m_VCL_OnStop.Dispatch != null )
            {
                ((Vcl._VCLBasicEventHandler_<System.EventHandler>)__m_VCL_OnStop.Dispatch).ClearReff( handle );
                ((Vcl.BasicDisposable)__m_VCL_OnStop.Dispatch).Dispose();
                __m_VCL_OnStop.Dispatch = null;
            }
        }

        /// <summary>
        /// Releases this class's dispatcher first, then the base class's delegates.
        /// </summary>
        protected override void VCL_ReleaseDelegates()
        {
            VCL_Int_ReleaseDelegates();
            base.VCL_ReleaseDelegates();
        }

        /// <summary>
        /// Calls Dispose(false). In __INT_Disposed, a false flag skips releasing the stop
        /// dispatcher but still disposes the pins and children.
        /// </summary>
        ~DSCapture()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// Pins are first taken out of the pin registry with OWPinDispose and then handed to
        /// DisposeElement. The settings children and handle-bound children follow, and the base
        /// class is disposed last, after everything that refers to this container.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            if( disposing )
            {
                VCL_Int_ReleaseDelegates();
            }

            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_EnablePin );
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_CaptionOutputPin );
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.StatePin>( ref __m_VCL_EnablePin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_CaptionOutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_AudioOutputPin );
            Vcl.VclProperty.DisposeElement<DSVideoPreview>( ref __m_VCL_VideoPreview );
            Vcl.VclProperty.DisposeElement<DSAudioPreview>( ref __m_VCL_AudioPreview );
            Vcl.VclProperty.DisposeElement<OptionalVideoSize>( ref __m_VCL_VideoSize );
            Vcl.VclProperty.DisposeElement<CaptureFrameRate>( ref __m_VCL_FrameRate );
            Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.AudioFormatBasic>( ref __m_VCL_AudioFormat );
            Vcl.VclProperty.DisposeElement<DSTVTuner>( ref __m_VCL_TVTuner );
            Vcl.VclProperty.DisposeElement<ClosedCaptions>( ref __m_VCL_ClosedCaptions );
            Vcl.VclProperty.DisposeElement<DSVideoCaptureDevice>( ref __m_VCL_VideoCaptureDevice );
            Vcl.VclProperty.DisposeElement<DSVLAudioCaptureDevice>( ref __m_VCL_AudioCaptureDevice );
            Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSSwitches>( ref __m_VCL_VideoSources );
            Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSSwitches>( ref __m_VCL_AudioSources );
            Vcl.VclProperty.DisposeElement<DSAdjustment>( ref __m_VCL_Adjustment );
            Vcl.VclProperty.DisposeElement<DSCaptureStillImage>( ref __m_VCL_StillImage );
            Vcl.VclProperty.DisposeElement<DSCameraControl>( ref __m_VCL_CameraControl );
            Vcl.VclProperty.DisposeElement<DSCaptureGraph>( ref __m_VCL_Graph );
            Vcl.VclProperty.DisposeElement<BasicAspectRatio>( ref __m_VCL_AspectRatio );
            Vcl.VclProperty.DisposeElement<DSVideoInterlacing>( ref __m_VCL_Interlacing );
            Vcl.VclProperty.DisposeElement<DSDigitalVideo>( ref __m_VCL_DigitalVideo );
            Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSAudioModes>( ref __m_VCL_AudioModes );
            Vcl.VclProperty.DisposeElement<DSVideoModes>( ref __m_VCL_VideoModes );
            Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.DSCrossbarDialogs>( ref __m_VCL_CrossbarDialogs );
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// One slot per buffered scalar setting. A VclTmpStorage records both a value and whether
        /// it has been set, which is how getters tell a stored false or zero from an unset slot.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Enabled;
            public Vcl.VclTmpStorage<VideoFormat> VideoFormat;
            public Vcl.VclTmpStorage<DSDVInResolution> DVResolution;
            public Vcl.VclTmpStorage<bool> UseHardwareCompression;
            public Vcl.VclTmpStorage<bool> CaptureFromPreview;
            public Vcl.VclTmpStorage<bool> PreferInterleaved;
            /// <summary>
            /// Written and read only by the Opened property. VCL_PopulateStorage and
            /// VCL_PopulateFromStorage leave this slot alone.
            /// </summary>
            public Vcl.VclTmpStorage<bool> Opened;

            public __T_VCL_TMP_STORAGE__()
            {
            }
        }
    }
}
