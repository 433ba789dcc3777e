/*
 * Wraps a native video output component that sends video and audio to output devices, and exposes
 * its playback commands and settings objects to .NET. Each control method passes the component's
 * native handle to an imported native function. Initialisation loads the package and opens the
 * native "TVLDSVideoOut" instance. It then runs the base initialisation, which creates the video
 * input pin, and rebuilds each settings child. It also creates an audio input pin and a clock
 * output pin, and builds DigitalVideo from a native property handle. Disposal and storage teardown
 * walk the same children, and MakeVCLInstance reruns initialisation when no update is open.
 */
namespace Ixvotix
{
namespace VideoLab
{
[global::System.ComponentModel.Description( "Sends video to an output device." )]
[global::System.ComponentModel.TypeConverter( typeof( global::Vcl.VCLCopmonentConverter ) )]
[global::System.ComponentModel.ToolboxItem( true )]
[global::System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
[global::System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.VideoLab.DSVideoOut.bmp" )]
public partial class DSVideoOut : global::Ixvotix.VideoLab.BasicVideoOut { 
    /// <summary>
    /// Adds the audio input and clock output pins before the base adds the video input pin;
    /// unregistration below keeps the same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
        global::OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_AudioInputPin);
        global::OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ClockOutputPin);
        base._VCL_RegisterPins();
    }
    public override void _VCL_UnRegisterPins()
    {
        global::OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_AudioInputPin);
        global::OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_ClockOutputPin);
        base._VCL_UnRegisterPins();
    }
}
}
}
namespace Ixvotix
{
namespace VideoLab
{	//Begin Class TVLDSVideoOut
	partial class DSVideoOut
	{
		/// <summary>
		/// Each control method below passes the handle from Get_Own_Handle() to its matching native
		/// import and adds no logic of its own.
		/// </summary>
		public void Stop()
		{
			LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Stop( Get_Own_Handle() );
		} // Stop
		public void Pause()
		{
			LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Pause( Get_Own_Handle() );
		} // Pause
		public void Resume()
		{
			LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Resume( Get_Own_Handle() );
		} // Resume
		public void Flush()
		{
			LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Flush( Get_Own_Handle() );
		} // Flush
		/// <summary>
		/// Returns the native result unchanged; false is the only failure signal this wrapper
		/// gives.
		/// </summary>
		public bool Open()
		{
			return LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Open( Get_Own_Handle() );
		} // Open
		public void Close()
		{
			LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Close( Get_Own_Handle() );
		} // Close
        /// <summary>
        /// Once storage has been loaded, refreshes DigitalVideo from the native instance, but only
        /// when a native handle exists. With a zero handle the current wrapper is kept and only the
        /// base runs.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            global::System.IntPtr ownHandle = Get_Own_Handle();
            if( ownHandle != global::System.IntPtr.Zero )
            {
            	// The old wrapper is held so it can be disposed after the new one has been built;
            	// the new one also receives it as its third argument.
            	var dspValue = __m_VCL_DigitalVideo;
            	Remove_VCL_Child( __m_VCL_DigitalVideo );
            	__m_VCL_DigitalVideo = new global::Ixvotix.VideoLab.DSDigitalVideo( this, LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_DigitalVideo( ownHandle ), __m_VCL_DigitalVideo );
            	global::Vcl.VclProperty.DisposeElement( ref dspValue );
            } // if
    		// The base runs last, whichever branch was taken.
    		base.VCL_PopulateFromStorage();
        } // VCL_PopulateFromStorage
	} // TVLDSVideoOut
}
}
namespace Ixvotix
{
namespace VideoLab
{
public partial class DSVideoOut : global::Ixvotix.VideoLab.BasicVideoOut { 
        /// <summary>
        /// Backing field for AudioInputPin; like the other pins, it is replaced on each
        /// initialisation and disposed through OpenWire in __INT_Disposed.
        /// </summary>
        private global::OpenWire.Proxy.SinkPin __m_VCL_AudioInputPin;
        [global::System.ComponentModel.Description( "The Audio Input Pin of the component." )]
        [global::System.ComponentModel.Category( "OpenWire" )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::OpenWire.Proxy.SinkPin AudioInputPin
        {
            get
            {
                return __m_VCL_AudioInputPin;
            }
            set
            {
                // Follows the same order as InputPin: capture the old pin, release the field,
                // build and register the new pin from the assigned value, then dispose the
                // captured pin.
                var dspOldValue = AudioInputPin;
                global::Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPin );
                __m_VCL_AudioInputPin = new global::OpenWire.Proxy.SinkPin( this, "AudioInputPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
                dspOldValue.Dispose();
            } // Set
        } // AudioInputPin
        /// <summary>
        /// A source pin, unlike the two sink pins, yet registered, unregistered and disposed
        /// alongside them.
        /// </summary>
        private global::OpenWire.Proxy.SourcePin __m_VCL_ClockOutputPin;
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "The clock output pin of the component." )]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.Category( "OpenWire" )]
        public virtual global::OpenWire.Proxy.SourcePin ClockOutputPin
        {
            get
            {
                return __m_VCL_ClockOutputPin;
            }
            set
            {
                var dspOldValue = ClockOutputPin;
                global::Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
                __m_VCL_ClockOutputPin = new global::OpenWire.Proxy.SourcePin( this, "ClockOutputPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockOutputPin );
                dspOldValue.Dispose();
            } // Set
        } // ClockOutputPin
        private global::Ixvotix.VideoLab.DVFormat __m_VCL_DVFormat;
        [global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Desired Digital Video (DV) format." )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::Ixvotix.VideoLab.DVFormat DVFormat
        {
            get
            {
                return __m_VCL_DVFormat;
            }
            set
            {
                // Each settings setter follows this order: detach the old child, build a new child
                // named after the property from the assigned value, dispose the old child, and
                // finally dispose the assigned object itself. A caller therefore must not keep
                // using the object it assigned.
                var dspOldValue = __m_VCL_DVFormat;
                Remove_VCL_Child( __m_VCL_DVFormat );
                __m_VCL_DVFormat = new global::Ixvotix.VideoLab.DVFormat( this, "DVFormat", value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // DVFormat
        /// <summary>
        /// DSGraph comes from the AudioLab namespace but is handled exactly like the other settings
        /// children.
        /// </summary>
        private global::Ixvotix.AudioLab.DSGraph __m_VCL_Graph;
        [global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "The DirectShow Graph." )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::Ixvotix.AudioLab.DSGraph Graph
        {
            get
            {
                return __m_VCL_Graph;
            }
            set
            {
                var dspOldValue = __m_VCL_Graph;
                Remove_VCL_Child( __m_VCL_Graph );
                __m_VCL_Graph = new global::Ixvotix.AudioLab.DSGraph( this, "Graph", value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // Graph
        private global::Ixvotix.VideoLab.DSVideoOutputDevice __m_VCL_VideoOutputDevice;
        [global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Desired video output device(s)." )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::Ixvotix.VideoLab.DSVideoOutputDevice VideoOutputDevice
        {
            get
            {
                return __m_VCL_VideoOutputDevice;
            }
            set
            {
                var dspOldValue = __m_VCL_VideoOutputDevice;
                Remove_VCL_Child( __m_VCL_VideoOutputDevice );
                __m_VCL_VideoOutputDevice = new global::Ixvotix.VideoLab.DSVideoOutputDevice( this, "VideoOutputDevice", value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // VideoOutputDevice
        private global::Ixvotix.VideoLab.DSVLAudioOutputDevice __m_VCL_AudioOutputDevice;
        [global::System.ComponentModel.Description( "Desired audio output device(s)." )]
        [global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::Ixvotix.VideoLab.DSVLAudioOutputDevice AudioOutputDevice
        {
            get
            {
                return __m_VCL_AudioOutputDevice;
            }
            set
            {
                var dspOldValue = __m_VCL_AudioOutputDevice;
                Remove_VCL_Child( __m_VCL_AudioOutputDevice );
                __m_VCL_AudioOutputDevice = new global::Ixvotix.VideoLab.DSVLAudioOutputDevice( this, "AudioOutputDevice", value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // AudioOutputDevice
        private global::Ixvotix.BasicLab.MasterPumping __m_VCL_MasterPumping;
        [global::System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Specifies the masterpumping settings." )]
        [global::System.ComponentModel.Browsable( true )]
        public virtual global::Ixvotix.BasicLab.MasterPumping MasterPumping
        {
            get
            {
                return __m_VCL_MasterPumping;
            }
            set
            {
                var dspOldValue = __m_VCL_MasterPumping;
                Remove_VCL_Child( __m_VCL_MasterPumping );
                __m_VCL_MasterPumping = new global::Ixvotix.BasicLab.MasterPumping( this, "MasterPumping", value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // MasterPumping
        /// <summary>
        /// Backing field for DigitalVideo, which is hidden from the property grid and from designer
        /// serialization. Unlike the other children, it is bound to a native property handle rather
        /// than to a property name.
        /// </summary>
        private global::Ixvotix.VideoLab.DSDigitalVideo __m_VCL_DigitalVideo;
        [global::System.ComponentModel.Browsable( false )]
        [global::System.ComponentModel.Description( "Digital Video (DV) settings." )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual global::Ixvotix.VideoLab.DSDigitalVideo DigitalVideo
        {
            get
            {
                return __m_VCL_DigitalVideo;
            }
            set
            {
                var dspOldValue = __m_VCL_DigitalVideo;
                Remove_VCL_Child( __m_VCL_DigitalVideo );
                // With a native handle, the new wrapper is bound to the handle of the native
                // DigitalVideo property. Without one it gets IntPtr.Zero, but it is still built
                // from the assigned value.
                if( Get_Own_Handle() != global::System.IntPtr.Zero )
                    __m_VCL_DigitalVideo = new global::Ixvotix.VideoLab.DSDigitalVideo( this, LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_DigitalVideo( Get_Own_Handle() ), value );
                else
                    __m_VCL_DigitalVideo = new global::Ixvotix.VideoLab.DSDigitalVideo( this, global::System.IntPtr.Zero, value );
                global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
                value.Dispose();
            } // Set
        } // DigitalVideo
    /// <summary>
    /// Maps the VCL class name "TVLDSVideoOut" to this type's full name, once per type.
    /// </summary>
    static DSVideoOut()
    { 
        global::Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoOut", typeof( global::Ixvotix.VideoLab.DSVideoOut ).FullName ); 
    }

    /// <summary>
    /// Hides the base member of the same name; calling it runs this class's static constructor and
    /// therefore the registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Marks the base as created from defaults and initialises without touching m_InUpdate, so
    /// OpenVcl's third argument depends only on m_FromDesignMode and the counter's current value.
    /// </summary>
    public  DSVideoOut() : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true )
    { 
        _VCL_InitializeDefaults( false , false );
    }

    public  DSVideoOut(global::System.ComponentModel.IComponent root) : base( (global::System.ComponentModel.IContainer)null, root, false )
    { 
        // Raising m_InUpdate changes OpenVcl's third argument, m_FromDesignMode || m_InUpdate ==
        // 0. If the counter started at zero and m_FromDesignMode is false, it becomes false || (1
        // == 0), which is false.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != (global::System.ComponentModel.IComponent)null , false );
        --m_InUpdate;
    }

    public  DSVideoOut(global::System.ComponentModel.IContainer container) : base( container, (global::System.ComponentModel.IComponent)null, false )
    { 
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != (global::System.ComponentModel.IContainer)null , false );
        --m_InUpdate;
    }

    /// <summary>
    /// Passes FormInitSection straight through and leaves both counters untouched.
    /// </summary>
    public  DSVideoOut( bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false )
    { 
        _VCL_InitializeDefaults( FormInitSection , false );
    }

    public  DSVideoOut(global::System.ComponentModel.IComponent root,  bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, root, false )
    { 
        // Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl argument that tests
        // m_InUpdate is unaffected; the flag passed on is whether a root was supplied.
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults( root != (global::System.ComponentModel.IComponent)null , false );
        --m_InLayerUpdate;
    }

    /// <summary>
    /// Does no initialisation; a chaining subclass constructor is left to do it.
    /// </summary>
    protected DSVideoOut(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
    { 
    }

    private static global::System.IntPtr _LoadVCLLibrary_()
    { 
        return VideoLab.Package.Get_Package();
    }

    /// <summary>
    /// When Opened is true, OpenVcl is skipped; this method itself passes true to the base, so only
    /// one native instance is opened per call.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
    	// The returned package handle is discarded, so only the call's side effects matter here.
    	_LoadVCLLibrary_();
        // OpenVcl runs first so that, by the time DigitalVideo is built at the end,
        // Get_Own_Handle() can return the new native instance.
        if( !Opened )
            OpenVcl( "TVLDSVideoOut" , FormInitSection , m_FromDesignMode || m_InUpdate == 0, false );
        // With Opened true, base initialisation creates and registers the video input pin without
        // opening anything.
        base._VCL_InitializeDefaults( FormInitSection, true );
        // Each settings child is replaced the same way: capture it, detach it from the child list,
        // build a fresh default named after its property, then dispose the captured object. A
        // repeat call from MakeVCLInstance therefore leaves no earlier child attached.
        var oldDVFormat = __m_VCL_DVFormat;
        Remove_VCL_Child( __m_VCL_DVFormat );
        __m_VCL_DVFormat = new global::Ixvotix.VideoLab.DVFormat( this, "DVFormat" );
        global::Vcl.VclProperty.DisposeElement( ref oldDVFormat );
        var oldGraph = __m_VCL_Graph;
        Remove_VCL_Child( __m_VCL_Graph );
        __m_VCL_Graph = new global::Ixvotix.AudioLab.DSGraph( this, "Graph" );
        global::Vcl.VclProperty.DisposeElement( ref oldGraph );
        var oldVideoOutputDevice = __m_VCL_VideoOutputDevice;
        Remove_VCL_Child( __m_VCL_VideoOutputDevice );
        __m_VCL_VideoOutputDevice = new global::Ixvotix.VideoLab.DSVideoOutputDevice( this, "VideoOutputDevice" );
        global::Vcl.VclProperty.DisposeElement( ref oldVideoOutputDevice );
        var oldAudioOutputDevice = __m_VCL_AudioOutputDevice;
        Remove_VCL_Child( __m_VCL_AudioOutputDevice );
        __m_VCL_AudioOutputDevice = new global::Ixvotix.VideoLab.DSVLAudioOutputDevice( this, "AudioOutputDevice" );
        global::Vcl.VclProperty.DisposeElement( ref oldAudioOutputDevice );
        var oldMasterPumping = __m_VCL_MasterPumping;
        Remove_VCL_Child( __m_VCL_MasterPumping );
        __m_VCL_MasterPumping = new global::Ixvotix.BasicLab.MasterPumping( this, "MasterPumping" );
        global::Vcl.VclProperty.DisposeElement( ref oldMasterPumping );
        // Pins are released and recreated directly, then registered with OpenWire.
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPin );
        __m_VCL_AudioInputPin = new global::OpenWire.Proxy.SinkPin( this, "AudioInputPin" );
        global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
        __m_VCL_ClockOutputPin = new global::OpenWire.Proxy.SourcePin( this, "ClockOutputPin" );
        global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ClockOutputPin );
        // DigitalVideo is built last, after OpenVcl, so it can bind to the native property handle
        // when one exists and falls back to IntPtr.Zero otherwise.
        var dspOldValue = __m_VCL_DigitalVideo;
        Remove_VCL_Child( __m_VCL_DigitalVideo );
        if( Get_Own_Handle() != global::System.IntPtr.Zero )
            __m_VCL_DigitalVideo = new global::Ixvotix.VideoLab.DSDigitalVideo( this, LocalImports.DSVideoOut.VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_DigitalVideo( Get_Own_Handle() ) );
        else
            __m_VCL_DigitalVideo = new global::Ixvotix.VideoLab.DSDigitalVideo( this, global::System.IntPtr.Zero );
        global::Vcl.VclProperty.DisposeElement( ref dspOldValue );
    }

    ~DSVideoOut()
    { 
        Dispose( false );
    }

    /// <summary>
    /// The pins are disposed through OpenWire first, then every child field is released, and the
    /// base is disposed last, so this class's resources go before the base component's.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
        global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPin );
        global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ClockOutputPin );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_DVFormat );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Graph );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_VideoOutputDevice );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputDevice );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_MasterPumping );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPin );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockOutputPin );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_DigitalVideo );
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Tears down the internal storage of each settings child and of DigitalVideo before the base
    /// does its own; the pins take no part in this.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_DVFormat.VCL_DestroyIntStorage();
        __m_VCL_Graph.VCL_DestroyIntStorage();
        __m_VCL_VideoOutputDevice.VCL_DestroyIntStorage();
        __m_VCL_AudioOutputDevice.VCL_DestroyIntStorage();
        __m_VCL_MasterPumping.VCL_DestroyIntStorage();
        __m_VCL_DigitalVideo.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Reinitialises only while m_InUpdate is zero, so a call made while a root or container
    /// constructor has the counter raised does nothing. When FromAddRange is true, the internal
    /// storage is kept; otherwise VCL_DestroyIntStorage drops it right after reinitialisation.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false , false );
            if(!FromAddRange)
            	VCL_DestroyIntStorage();
        } // if
    }
} // Type
}
}
