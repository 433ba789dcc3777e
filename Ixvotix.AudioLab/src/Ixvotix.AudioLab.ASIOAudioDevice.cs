/*
 * Wraps a native ASIO audio device component, reached through the handle from Get_Own_Handle, so
 * it can be used as a designer component with OpenWire pins. When no native handle exists yet,
 * writes to Enabled and Opened go into a temporary storage object. VCL_PopulateFromStorage applies
 * the buffered Enabled value once the handle appears, rebinds the available-channel wrappers and
 * hands the collected event handler chains to their dispatchers. _VCL_InitializeDefaults opens the
 * native instance and rebuilds every child property wrapper and pin. Disposal releases the event
 * dispatchers first, then the pins and child wrappers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.AudioLab
{
/// <summary>
/// The native counterpart is the class registered as "TALASIOAudioDevice". Each property either
/// reads and writes that native instance through LocalImports, or wraps one of its child objects in
/// a managed property object owned by this component.
/// </summary>
[Description("Captures from and sends audio to multiple channels of ASIO audio input/output device.")]
[ToolboxItem( true ), Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.AudioLab.ASIOAudioDevice.bmp")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
public class ASIOAudioDevice : Vcl.VclComponent
{
    /// <summary>
    /// Has an empty body. Calling any static member runs the static constructor first, so calling
    /// this forces the name registration below without doing anything else.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    static ASIOAudioDevice()
    {
        // Maps the native class name to this .NET type name in the global map. It runs once,
        // before the first use of the type.
        Vcl.TGlobalMap.RegisterVclName( "TALASIOAudioDevice", "Ixvotix.AudioLab.ASIOAudioDevice" ); 
    }

    public override bool Get_Has_Storage()
    {
        // Returns true only while buffered values exist. That is from the moment storage is
        // created until VCL_PopulateFromStorage consumes it or VCL_DestroyIntStorage discards it.
        return __VCL_TMP_Storage__ != null;
    }        

    /// <summary>
    /// Holds property values written while they cannot go straight to the native instance. Each
    /// slot records whether it was set, and IsAssigned is checked before Get.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> Enabled;
        public VclTmpStorage<bool> Opened;
    }

    /// <summary>
    /// Null means nothing is buffered, so the getters fall through to the native handle or to their
    /// default value.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    /// <summary>
    /// Snapshots state before the native instance is invalidated or recreated. Existing storage is
    /// kept as is, so values buffered earlier are not overwritten by the live ones.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            // The storage was just created and is empty, so reading Enabled here goes to the
            // native getter. With no handle, the slot stays unassigned and Enabled later reports
            // its default of true.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_Storage__.Enabled.Set( Enabled );
            }
        }  
        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {        
        // With a zero handle, only the base class runs and any buffered values stay in storage for
        // a later call.
        IntPtr Handle = Get_Own_Handle();
        if( Handle != IntPtr.Zero )
        {            
            // The old wrapper is held in a local and detached first. The replacement is built
            // around the native child object, with the old wrapper passed as its third argument,
            // and the old wrapper is disposed only afterwards.
            IDisposable OldChild_m_VCL_AvailableOutputChannels = __m_VCL_AvailableOutputChannels;
            Remove_VCL_Child( __m_VCL_AvailableOutputChannels );
            __m_VCL_AvailableOutputChannels = new Ixvotix.AudioLab.ASIOAvailableChannels( this, LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableOutputChannels(Handle), __m_VCL_AvailableOutputChannels );             
            VclProperty.DisposeElement<IDisposable>( ref OldChild_m_VCL_AvailableOutputChannels );
            IDisposable OldChild_m_VCL_AvailableInputChannels = __m_VCL_AvailableInputChannels;
            Remove_VCL_Child( __m_VCL_AvailableInputChannels );
            __m_VCL_AvailableInputChannels = new Ixvotix.AudioLab.ASIOAvailableChannels( this, LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableInputChannels(Handle), __m_VCL_AvailableInputChannels );             
            VclProperty.DisposeElement<IDisposable>( ref OldChild_m_VCL_AvailableInputChannels );
            // Storage is detached before Enabled is assigned. Otherwise the setter would see
            // non-null storage and buffer the value again instead of writing it to the native
            // instance.
            if( __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;            					
                // An unassigned slot leaves the native value as it is.
                if( TmpStorage.Enabled.IsAssigned() )
                {
                    Enabled = TmpStorage.Enabled.Get();
                }
            }
            // Hands each dispatcher the new handle together with the delegate chain collected so
            // far, including handlers added while no handle existed.
            __m_VCL_OnError.Dispatch.CheckReff( Handle, __m_VCL_OnError.Value );

            __m_VCL_OnWarning.Dispatch.CheckReff( Handle, __m_VCL_OnWarning.Value );

            __m_VCL_OnResyncRequest.Dispatch.CheckReff( Handle, __m_VCL_OnResyncRequest.Value );

            __m_VCL_OnLatenciesChanged.Dispatch.CheckReff( Handle, __m_VCL_OnLatenciesChanged.Value );

        }
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Pairs the managed delegate chain (Value) with a dispatcher object (Dispatch) that is given
    /// the handle. The dispatcher is created in _VCL_InitializeDefaults.
    /// </summary>
    VclEventStorage<BasicLab.ErrorEvent, LocalImports.ASIOAudioDevice.__t_VCL_OnError> __m_VCL_OnError;
    [Description("Occurs on device error.")]
    public event Ixvotix.BasicLab.ErrorEvent      Error
    {
        add
        {
            // Delegate.Combine with a null chain returns the added handler itself. The dispatcher
            // always receives the whole chain after the change, not just the handler that was
            // added.
            __m_VCL_OnError.Value = (BasicLab.ErrorEvent)Delegate.Combine( __m_VCL_OnError.Value, value ); 
            __m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
        remove
        {
            // Delegate.Remove drops the last matching occurrence and returns null once the chain
            // is empty. RemoveReff then receives that null chain.
            __m_VCL_OnError.Value = (BasicLab.ErrorEvent)Delegate.Remove( __m_VCL_OnError.Value, value ); 
            __m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
    }

    /// <summary>
    /// Follows the same Value/Dispatch pattern as Error, for warning notifications.
    /// </summary>
    VclEventStorage<BasicLab.WarningEvent, LocalImports.ASIOAudioDevice.__t_VCL_OnWarning> __m_VCL_OnWarning;
    [Description("Occurs when warning occurs in the device.")]
    public event Ixvotix.BasicLab.WarningEvent      Warning
    {
        add
        {
            __m_VCL_OnWarning.Value = (BasicLab.WarningEvent)Delegate.Combine( __m_VCL_OnWarning.Value, value ); 
            __m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
        }
        remove
        {
            __m_VCL_OnWarning.Value = (BasicLab.WarningEvent)Delegate.Remove( __m_VCL_OnWarning.Value, value ); 
            __m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
        }
    }

    /// <summary>
    /// Follows the same pattern with a plain EventHandler. Both accessors rebuild the chain and
    /// pass the whole result to the dispatcher.
    /// </summary>
    VclEventStorage<EventHandler, LocalImports.ASIOAudioDevice.__t_VCL_OnResyncRequest> __m_VCL_OnResyncRequest;
    [Description("Occurs when the ASIO requests resyncing.")]
    public event EventHandler         ResyncRequest
    {
        add { __m_VCL_OnResyncRequest.Value = (EventHandler)Delegate.Combine( __m_VCL_OnResyncRequest.Value, value ); __m_VCL_OnResyncRequest.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnResyncRequest.Value ); }
        remove { __m_VCL_OnResyncRequest.Value = (EventHandler)Delegate.Remove( __m_VCL_OnResyncRequest.Value, value ); __m_VCL_OnResyncRequest.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnResyncRequest.Value ); }
    }

    /// <summary>
    /// Follows the same pattern. OutputLatency and InputLatency are read fresh from the native
    /// instance, so handlers can read them again here.
    /// </summary>
    VclEventStorage<EventHandler, LocalImports.ASIOAudioDevice.__t_VCL_OnLatenciesChanged> __m_VCL_OnLatenciesChanged;
    [Description("Occurs when the ASIO device latency has changed.")]
    public event EventHandler           LatenciesChanged
    {
        add { __m_VCL_OnLatenciesChanged.Value = (EventHandler)Delegate.Combine( __m_VCL_OnLatenciesChanged.Value, value ); __m_VCL_OnLatenciesChanged.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnLatenciesChanged.Value ); }
        remove { __m_VCL_OnLatenciesChanged.Value = (EventHandler)Delegate.Remove( __m_VCL_OnLatenciesChanged.Value, value ); __m_VCL_OnLatenciesChanged.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnLatenciesChanged.Value ); }
    }

    /// <summary>
    /// The setter builds a new PinList named "InputPins" from the assigned value and registers it
    /// with Pin.OWPinRegister.
    /// </summary>
    OpenWire.Proxy.PinList __m_VCL_InputPins;
    [Category("OpenWire")]
    [Description("The Audio Input Pins of the component.")]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual OpenWire.Proxy.PinList InputPins
    {
        get { return __m_VCL_InputPins; }
        set { OpenWire.Proxy.PinList OldChild = InputPins; VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins ); __m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value ); Pin.OWPinRegister( __m_VCL_InputPins ); OldChild.Dispose(); }
    }

    /// <summary>
    /// Follows the same setter pattern as InputPins, for the list named "OutputPins".
    /// </summary>
    OpenWire.Proxy.PinList __m_VCL_OutputPins;
    [Category("OpenWire")]
    [Description("The output pins of the component.")]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual OpenWire.Proxy.PinList OutputPins
    {
        get { return __m_VCL_OutputPins; }
        set { OpenWire.Proxy.PinList OldChild = OutputPins; VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins ); __m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins", value ); Pin.OWPinRegister( __m_VCL_OutputPins ); OldChild.Dispose(); }
    }

    /// <summary>
    /// A single source pin rather than a list. Its setter rebuilds and registers it the same way as
    /// the pin lists.
    /// </summary>
    OpenWire.Proxy.SourcePin __m_VCL_ClockOutputPin;
    [Category("OpenWire")]
    [Description("The clock output pin of the component.")]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual OpenWire.Proxy.SourcePin ClockOutputPin
    {
        get { return __m_VCL_ClockOutputPin; }
        set { OpenWire.Proxy.SourcePin OldChild = ClockOutputPin; VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClockOutputPin ); __m_VCL_ClockOutputPin = new OpenWire.Proxy.SourcePin( this, "ClockOutputPin", value ); Pin.OWPinRegister( __m_VCL_ClockOutputPin ); OldChild.Dispose(); }
    }

    /// <summary>
    /// The setter detaches the current wrapper, builds a new one from the assigned value, disposes
    /// the old wrapper, and finally disposes the assigned object itself.
    /// </summary>
    ASIOBufferSize __m_VCL_BufferSize;
    [Description("Specifies what should be the desired buffer size in samples for the Audio data transfer.")]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual ASIOBufferSize BufferSize { get { return __m_VCL_BufferSize; } set{ IDisposable DisconnectChild = __m_VCL_BufferSize; Remove_VCL_Child(__m_VCL_BufferSize);	__m_VCL_BufferSize = new ASIOBufferSize( this, "BufferSize", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// The settings object is owned by this component, and its setter follows the same
    /// replace-then-dispose order as BufferSize.
    /// </summary>
    BasicLab.MasterPumping __m_VCL_MasterPumping;
    [Description("Specifies the masterpumping settings.")]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.BasicLab.MasterPumping MasterPumping 
    { 
        get { return __m_VCL_MasterPumping; }
        set
        { 
            IDisposable DisconnectChild = __m_VCL_MasterPumping; 
            // Detaching comes before construction and disposal of the old child comes after, so
            // the component always holds a valid wrapper in the field.
            Remove_VCL_Child( __m_VCL_MasterPumping );
            __m_VCL_MasterPumping = new Ixvotix.BasicLab.MasterPumping( this, "MasterPumping", value ); 
            VclProperty.DisposeElement<IDisposable>( ref DisconnectChild );
            // The object passed in is disposed at the end of the assignment, so callers should not
            // keep using it afterwards.
            value.Dispose(); 
        }
    }

    /// <summary>
    /// Uses the same replace-then-dispose setter as BufferSize. The assigned object is disposed
    /// after the new wrapper is built from it.
    /// </summary>
    ASIODevice __m_VCL_Device;
    [Description("Specifies the device to be used for the Audio data transfer.")]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual ASIODevice Device { get { return __m_VCL_Device; } set{ IDisposable DisconnectChild = __m_VCL_Device; Remove_VCL_Child(__m_VCL_Device);	__m_VCL_Device = new ASIODevice( this, "Device", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// Uses the same setter pattern. CanSampleRate can be used to ask the native instance whether a
    /// particular rate is accepted.
    /// </summary>
    ASIOSampleRate __m_VCL_SampleRate;
    [Description("Specifies what should be the desired sample rate of the Audio data transfer.")]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual ASIOSampleRate SampleRate { get { return __m_VCL_SampleRate; } set{ IDisposable DisconnectChild = __m_VCL_SampleRate; Remove_VCL_Child(__m_VCL_SampleRate);	__m_VCL_SampleRate = new ASIOSampleRate( this, "SampleRate", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// Content visibility makes the designer serialize the items inside the collection rather than
    /// assigning a new collection object.
    /// </summary>
    ASIOInputChannels __m_VCL_InputChannels;
    [Description("Collection of Audio input channels.")]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    public virtual ASIOInputChannels InputChannels { get { return __m_VCL_InputChannels; } set{ IDisposable DisconnectChild = __m_VCL_InputChannels; Remove_VCL_Child(__m_VCL_InputChannels);	__m_VCL_InputChannels = new ASIOInputChannels( this, "InputChannels", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// Output counterpart of InputChannels, with the same Content serialization and the same setter
    /// order.
    /// </summary>
    ASIOOutputChannels __m_VCL_OutputChannels;
    [Description("Collection of Audio output channels.")]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
    public virtual ASIOOutputChannels OutputChannels { get { return __m_VCL_OutputChannels; } set{ IDisposable DisconnectChild = __m_VCL_OutputChannels; Remove_VCL_Child(__m_VCL_OutputChannels);	__m_VCL_OutputChannels = new ASIOOutputChannels( this, "OutputChannels", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// Uses the same replace-then-dispose setter as BufferSize.
    /// </summary>
    ASIOClockSource __m_VCL_ClockSource;
    [Description("Specifies what should be the desired Clock Source for the Audio data transfer.")]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual ASIOClockSource ClockSource { get { return __m_VCL_ClockSource; } set{ IDisposable DisconnectChild = __m_VCL_ClockSource; Remove_VCL_Child(__m_VCL_ClockSource);	__m_VCL_ClockSource = new ASIOClockSource( this, "ClockSource", value ); VclProperty.DisposeElement<IDisposable>( ref DisconnectChild ); value.Dispose(); } }

    /// <summary>
    /// Read-only and not serialized. The wrapper points at IntPtr.Zero until a handle exists, and
    /// it is rebuilt in _VCL_InitializeDefaults and VCL_PopulateFromStorage.
    /// </summary>
    ASIOAvailableChannels __m_VCL_AvailableOutputChannels;
    [Description("Returns list of the available ASIO audio output channels.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual ASIOAvailableChannels AvailableOutputChannels { get { return __m_VCL_AvailableOutputChannels; } }

    /// <summary>
    /// Input counterpart of AvailableOutputChannels, with the same lifecycle.
    /// </summary>
    ASIOAvailableChannels __m_VCL_AvailableInputChannels;
    [Description("Returns list of the available ASIO audio input channels.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual ASIOAvailableChannels AvailableInputChannels { get { return __m_VCL_AvailableInputChannels; } }

    [Description("Enables or disables the ASIO device.")]
    [DefaultValue(true)]
    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
    [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual bool Enabled 
    { 
        get
        {
            return __VCL_Getter_Enabled( true );
        }
        set
        {
            // With no handle, storage is created on demand. For example, setting Enabled = false
            // before the native instance exists stores false, the getter then returns false, and
            // VCL_PopulateFromStorage later writes false to the native instance.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            // Any existing storage absorbs the write even when a handle exists, such as between
            // VCL_PopulateStorage and VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Enabled.Set( value );
                return;
            }
            LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Precedence is: the buffered value if assigned, then the native value if a handle exists,
    /// then the given default. The Enabled getter passes true, which matches its DefaultValue
    /// attribute.
    /// </summary>
    protected bool __VCL_Getter_Enabled( bool _default_value_ ) 
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
        {
            return __VCL_TMP_Storage__.Enabled.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_Enabled(Get_Own_Handle());
        }
        return _default_value_;
    }

    [Description("Indicates if the ASIO device uses post output.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual bool UsesPostOutput { get { return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_UsesPostOutput(Get_Own_Handle()); } }

    /// <summary>
    /// The value is in samples. Dividing by the sample rate gives time: for example, 256 samples at
    /// 48000 samples per second is about 5.3 ms.
    /// </summary>
    [Description("Returns the Output latency in samples.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual int OutputLatency { get { return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_OutputLatency(Get_Own_Handle()); } }

    /// <summary>
    /// Works like OutputLatency, for the input side. The LatenciesChanged event signals when either
    /// value changes.
    /// </summary>
    [Description("Returns the Input latency in samples.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual int InputLatency { get { return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_InputLatency(Get_Own_Handle()); } }

    [Description("Returns the ASIO driver version number.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual int DriverVersion { get { return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_DriverVersion(Get_Own_Handle()); } }

    [Description("Returns the current ASIO error message.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual String ErrorMessage { get 
    { 
        return __VCL_Getter_ErrorMessage(); 
    }
    }
    /// <summary>
    /// Returns an empty string when no native instance exists. Otherwise the native result is
    /// turned into a String by VCL_GetStringFromInstance_Release.
    /// </summary>
    protected String __VCL_Getter_ErrorMessage() 
    {
        IntPtr Handle = Get_Own_Handle();
        if( Handle == IntPtr.Zero ) return "";
        return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_ErrorMessage(Handle));
    }

    [Description("Returns the ASIO driver name.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual String DriverName { get 
    { 
        return __VCL_Getter_DriverName(); 
    }
    }
    /// <summary>
    /// Follows the same zero-handle guard and conversion as __VCL_Getter_ErrorMessage.
    /// </summary>
    protected String __VCL_Getter_DriverName() 
    {
        IntPtr Handle = Get_Own_Handle();
        if( Handle == IntPtr.Zero ) return "";
        return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_DriverName(Handle));
    }

    /// <summary>
    /// Hidden and not serialized, and reports false by default. Its setter buffers writes in
    /// temporary storage under the same rules as Enabled.
    /// </summary>
    [Description("Indicates if the device is opened.")]
    [Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public virtual bool Opened 
    { 
        get
        {
            return __VCL_Getter_Opened( false );
        }
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Opened.Set( value );
                return;
            }
            LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_SetProperty_o_Opened(Get_Own_Handle(), value);
        }
    }
    /// <summary>
    /// Uses the same precedence as __VCL_Getter_Enabled: buffered value, then native value, then
    /// the default, which the Opened getter gives as false.
    /// </summary>
    protected bool __VCL_Getter_Opened( bool _default_value_ ) 
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Opened.IsAssigned() )
        {
            return __VCL_TMP_Storage__.Opened.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
        {
            return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_Opened(Get_Own_Handle());
        }
        return _default_value_;
    }
    /// <summary>
    /// Open, Close, Start, Stop and ShowDialog each forward directly to the native instance with
    /// the current handle, with no zero-handle check. The bool methods return the native result
    /// unchanged.
    /// </summary>
    public bool Open()
    {
        return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Open(Get_Own_Handle());
    }
    public void Close()
    {
        LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Close(Get_Own_Handle());
    }
    public bool Start()
    {
        return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Start(Get_Own_Handle());
    }
    public void Stop()
    {
        LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_Stop(Get_Own_Handle());
    }
    public bool ShowDialog()
    {
        return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_ShowDialog(Get_Own_Handle());
    }
    /// <summary>
    /// Passes the rate unchanged as a double to the native query. A call such as
    /// CanSampleRate(44100.0) returns the native answer for that rate.
    /// </summary>
    public bool CanSampleRate( double ARate )
    {
        return LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_Method_o_CanSampleRate_o_Real(Get_Own_Handle(), ARate);
    }
    /// <summary>
    /// Registers the three pin objects before the base class registers its own pins.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
        Pin.OWPinRegister( __m_VCL_InputPins ); 
        Pin.OWPinRegister( __m_VCL_OutputPins ); 
        Pin.OWPinRegister( __m_VCL_ClockOutputPin ); 
        base._VCL_RegisterPins(); 
    }
    /// <summary>
    /// Mirror of _VCL_RegisterPins, reporting the same three pin objects through Pin.OWPinDeleted
    /// before the base class runs.
    /// </summary>
    public override void _VCL_UnRegisterPins()

    {
        Pin.OWPinDeleted( __m_VCL_InputPins ); 
        Pin.OWPinDeleted( __m_VCL_OutputPins ); 
        Pin.OWPinDeleted( __m_VCL_ClockOutputPin ); 
        base._VCL_UnRegisterPins(); 
    }

    public override void VCL_DestroyIntStorage()
    {
        // Discards the buffered values without applying them. Each child wrapper is then asked to
        // discard its own buffered values as well.
        __VCL_TMP_Storage__ = null;
        __m_VCL_BufferSize.VCL_DestroyIntStorage(); 
        __m_VCL_MasterPumping.VCL_DestroyIntStorage(); 
        __m_VCL_Device.VCL_DestroyIntStorage(); 
        __m_VCL_SampleRate.VCL_DestroyIntStorage(); 
        __m_VCL_InputChannels.VCL_DestroyIntStorage(); 
        __m_VCL_OutputChannels.VCL_DestroyIntStorage(); 
        __m_VCL_ClockSource.VCL_DestroyIntStorage(); 
        __m_VCL_AvailableOutputChannels.VCL_DestroyIntStorage(); 
        __m_VCL_AvailableInputChannels.VCL_DestroyIntStorage(); 
        base.VCL_DestroyIntStorage();
    }

    public override void MakeVCLInstance( bool FromAddRange )
    {
        // Runs only outside an update; the constructors that raise m_InUpdate make this a no-op
        // during their initialization. When FromAddRange is true, buffered values are kept after
        // the defaults are rebuilt.
        if( ( m_InUpdate == 0 )  )
        {
            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    /// <summary>
    /// Passes true as the base class's from_default flag and initializes with FormInitSection
    /// false.
    /// </summary>
    public ASIOAudioDevice() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public ASIOAudioDevice( IComponent root ) : base( null, root, false )
    {
        // Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is set.
        // For example, with m_InUpdate = 1 the expression becomes m_FromDesignMode || false.
        m_InUpdate ++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InUpdate --;
    }

    public ASIOAudioDevice( IContainer container ) : base( container, null, false )
    {
        m_InUpdate ++;
        // Same counter handling as the root constructor, with FormInitSection true whenever a
        // container is supplied.
        _VCL_InitializeDefaults( ( container != null ), false );
        m_InUpdate --;
    }

    public ASIOAudioDevice( bool FormInitSection ) : base( null, null, false )
    {
        // m_InUpdate is not raised here, so OpenVcl's third argument is true whenever m_InUpdate
        // is otherwise zero.
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public ASIOAudioDevice( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        // Raises m_InLayerUpdate rather than m_InUpdate, and passes root != null as
        // FormInitSection.
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate --;
    }

    /// <summary>
    /// Does no initialization of its own; the caller is left to run _VCL_InitializeDefaults.
    /// </summary>
    protected ASIOAudioDevice( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
        // The caller discards the returned handle and invokes this only for its effect on the
        // package.
        return Package.Get_Package();
    }

    /// <summary>
    /// The order matters: the native instance is opened, the base defaults are set, the event
    /// dispatchers are created, and then each child wrapper is rebuilt. The available-channel
    /// wrappers come last so they can bind to the native instance.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();
        // The Opened parameter hides the property of the same name. Every call in this class
        // passes false, so OpenVcl runs on each of them.
        if( !Opened )
            base.OpenVcl( "TALASIOAudioDevice", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false ); 
        base._VCL_InitializeDefaults( FormInitSection, true );
        // Handlers added earlier stay in each Value chain. VCL_PopulateFromStorage later hands
        // those chains to these new dispatchers.
        __m_VCL_OnError.Dispatch = new LocalImports.ASIOAudioDevice.__t_VCL_OnError( this );
        __m_VCL_OnWarning.Dispatch = new LocalImports.ASIOAudioDevice.__t_VCL_OnWarning( this );
        __m_VCL_OnResyncRequest.Dispatch = new LocalImports.ASIOAudioDevice.__t_VCL_OnResyncRequest( this );
        __m_VCL_OnLatenciesChanged.Dispatch = new LocalImports.ASIOAudioDevice.__t_VCL_OnLatenciesChanged( this );
        {
            // Each block uses the same order: keep the old wrapper, detach it, construct the
            // replacement, then dispose the old one.
            IDisposable OldChild = __m_VCL_BufferSize;
            Remove_VCL_Child( __m_VCL_BufferSize );
            __m_VCL_BufferSize = new ASIOBufferSize( this, "BufferSize" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_MasterPumping;
            Remove_VCL_Child( __m_VCL_MasterPumping );
            __m_VCL_MasterPumping = new Ixvotix.BasicLab.MasterPumping( this, "MasterPumping" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_Device;
            Remove_VCL_Child( __m_VCL_Device );
            __m_VCL_Device = new ASIODevice( this, "Device" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_SampleRate;
            Remove_VCL_Child( __m_VCL_SampleRate );
            __m_VCL_SampleRate = new ASIOSampleRate( this, "SampleRate" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_InputChannels;
            Remove_VCL_Child( __m_VCL_InputChannels );
            __m_VCL_InputChannels = new ASIOInputChannels( this, "InputChannels" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_OutputChannels;
            Remove_VCL_Child( __m_VCL_OutputChannels );
            __m_VCL_OutputChannels = new ASIOOutputChannels( this, "OutputChannels" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_ClockSource;
            Remove_VCL_Child( __m_VCL_ClockSource );
            __m_VCL_ClockSource = new ASIOClockSource( this, "ClockSource" );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            // Pins are disposed through DisposeElement rather than detached with Remove_VCL_Child.
            // Each one is then recreated with its name and registered.
            VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
            __m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins");
            Pin.OWPinRegister( __m_VCL_InputPins );
        }
        {
            VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins );
            __m_VCL_OutputPins = new OpenWire.Proxy.PinList( this, "OutputPins");
            Pin.OWPinRegister( __m_VCL_OutputPins );
        }
        {
            VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClockOutputPin );
            __m_VCL_ClockOutputPin = new OpenWire.Proxy.SourcePin( this, "ClockOutputPin");
            Pin.OWPinRegister( __m_VCL_ClockOutputPin );
        }
        {
            IDisposable OldChild = __m_VCL_AvailableOutputChannels;
            Remove_VCL_Child( __m_VCL_AvailableOutputChannels );
            // With no handle yet, the wrapper is created with IntPtr.Zero; VCL_PopulateFromStorage
            // replaces it once the native instance exists.
            if( Get_Own_Handle() != IntPtr.Zero )
                __m_VCL_AvailableOutputChannels = new Ixvotix.AudioLab.ASIOAvailableChannels( this, LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableOutputChannels(Get_Own_Handle())); 
            else
                __m_VCL_AvailableOutputChannels = new ASIOAvailableChannels( this, IntPtr.Zero );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
        {
            IDisposable OldChild = __m_VCL_AvailableInputChannels;
            Remove_VCL_Child( __m_VCL_AvailableInputChannels );
            // Same choice as for the output channels, here for the native input channel list.
            if( Get_Own_Handle() != IntPtr.Zero )
                __m_VCL_AvailableInputChannels = new Ixvotix.AudioLab.ASIOAvailableChannels( this, LocalImports.ASIOAudioDevice.ALASIOAudioDevice_o_TALASIOAudioDevice_o_GetProperty_o_AvailableInputChannels(Get_Own_Handle())); 
            else
                __m_VCL_AvailableInputChannels = new ASIOAvailableChannels( this, IntPtr.Zero );
            VclProperty.DisposeElement<IDisposable>( ref OldChild );
        }
    }

    private void VCL_Int_ReleaseDelegates()
    {
        // The handle is read once and used to clear every dispatcher's references. Each dispatcher
        // is then disposed and set to null.
        IntPtr Handle  = Get_Own_Handle();
        // The null checks let this run more than once; a second call finds every dispatcher null
        // and does nothing.
        if( __m_VCL_OnError.Dispatch != null )
        {
            __m_VCL_OnError.Dispatch.ClearReff( Handle );
            __m_VCL_OnError.Dispatch.Dispose();
            __m_VCL_OnError.Dispatch = null;
        }
        if( __m_VCL_OnWarning.Dispatch != null )
        {
            __m_VCL_OnWarning.Dispatch.ClearReff( Handle );
            __m_VCL_OnWarning.Dispatch.Dispose();
            __m_VCL_OnWarning.Dispatch = null;
        }
        if( __m_VCL_OnResyncRequest.Dispatch != null )
        {
            __m_VCL_OnResyncRequest.Dispatch.ClearReff( Handle );
            __m_VCL_OnResyncRequest.Dispatch.Dispose();
            __m_VCL_OnResyncRequest.Dispatch = null;
        }
        if( __m_VCL_OnLatenciesChanged.Dispatch != null )
        {
            __m_VCL_OnLatenciesChanged.Dispatch.ClearReff( Handle );
            __m_VCL_OnLatenciesChanged.Dispatch.Dispose();
            __m_VCL_OnLatenciesChanged.Dispatch = null;
        }
    }

    protected override void VCL_ReleaseDelegates()
    {
        // Releases this class's dispatchers before the base class releases its own.
        VCL_Int_ReleaseDelegates();
        base.VCL_ReleaseDelegates();
    }


    ~ASIOAudioDevice()
    {
        // Finalization passes false, so __INT_Disposed skips releasing the dispatchers but still
        // disposes the pins and child wrappers.
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
        // Dispatchers are released only on an explicit Dispose, not during finalization.
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }
        // The pins are reported through Pin.OWPinDispose before their objects are disposed further
        // down.
        Pin.OWPinDispose( __m_VCL_InputPins ); 
        Pin.OWPinDispose( __m_VCL_OutputPins ); 
        Pin.OWPinDispose( __m_VCL_ClockOutputPin ); 
        // Each DisposeElement call takes its field by ref. The same pattern covers the property
        // wrappers, the pin objects and both available-channel wrappers before the base class
        // finishes.
        VclProperty.DisposeElement<ASIOBufferSize>( ref __m_VCL_BufferSize );
        VclProperty.DisposeElement<Ixvotix.BasicLab.MasterPumping>( ref __m_VCL_MasterPumping );
        VclProperty.DisposeElement<ASIODevice>( ref __m_VCL_Device );
        VclProperty.DisposeElement<ASIOSampleRate>( ref __m_VCL_SampleRate );
        VclProperty.DisposeElement<ASIOInputChannels>( ref __m_VCL_InputChannels );
        VclProperty.DisposeElement<ASIOOutputChannels>( ref __m_VCL_OutputChannels );
        VclProperty.DisposeElement<ASIOClockSource>( ref __m_VCL_ClockSource );
        VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
        VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_OutputPins );
        VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_ClockOutputPin );
        VclProperty.DisposeElement<ASIOAvailableChannels>( ref __m_VCL_AvailableOutputChannels );
        VclProperty.DisposeElement<ASIOAvailableChannels>( ref __m_VCL_AvailableInputChannels );
        base.__INT_Disposed( disposing );
    }
}

}
