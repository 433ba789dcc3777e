/*
 * Wraps a native capture component, reached through a handle, as a designer-visible .NET component
 * that exposes its driver, frame rate and open state, two events, an audio source pin and two
 * nested option properties. Each scalar property has a getter and setter that route through a
 * private temporary store while no native handle exists, and go straight to the native import
 * calls once one does. VCL_PopulateStorage snapshots values into that store, and
 * VCL_PopulateFromStorage replays them onto the handle and re-attaches event dispatchers.
 * _VCL_InitializeDefaults, run from every public constructor and from MakeVCLInstance, opens the
 * native instance and recreates the dispatchers, child properties and pin, which __INT_Disposed
 * later tears down.
 */
using System;

using Vcl;

using OpenWire;

using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
[System.ComponentModel.Description( "Captures Video from device." )]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]

[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]

[System.ComponentModel.ToolboxItem( true )]

[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabBasic.Capture.bmp" )]



public class Capture : /* parent component */ Ixvotix.VideoLab.BasicVideoIn
{
    /// <summary>
    /// Holds the combined .NET handler delegate in Value and, in Dispatch, the native-side
    /// dispatcher that _VCL_InitializeDefaults creates and VCL_Int_ReleaseDelegates disposes.
    /// </summary>
    Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, Ixvotix.VideoLab.LocalImports.Capture.__t_VCL_OnWarning> __m_VCL_OnWarning;
    Vcl.VclEventStorage<CaptureStatusEvent, Ixvotix.VideoLab.LocalImports.Capture.__t_VCL_OnStatus> __m_VCL_OnStatus;

    /// <summary>
    /// True while property values are being kept in the managed temporary store rather than on the
    /// native instance.
    /// </summary>
    public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }
    /// <summary>
    /// Creates the store only if none exists, so a second call keeps values that are already held
    /// instead of overwriting them.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            // With a live handle, the current native values are copied in. Each getter still falls
            // through to the native call here, because the new store has nothing assigned yet.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_Storage__.DriverIndex.Set( DriverIndex );
                __VCL_TMP_Storage__.DriverName.Set( DriverName );
                __VCL_TMP_Storage__.FramesPerSecond.Set( FramesPerSecond );
            }
        }
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    /// <summary>
    /// Replays held values onto the native instance once a handle exists; with no handle it leaves
    /// the store untouched for a later call.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr Handle = Get_Own_Handle();
        if( Handle != IntPtr.Zero )
        {
			if( __VCL_TMP_Storage__ != null )
			{
			
				__T_VCL_TMP_STORAGE__ TempItem = __VCL_TMP_Storage__;
				// The field is cleared before the setters run; otherwise each setter would see the
				// store and write back into it instead of calling the native import.
				__VCL_TMP_Storage__ = null;
				
				// Only values that were actually assigned are applied, so unset properties keep
				// whatever the native instance already has.
				if( TempItem.DriverIndex.IsAssigned() )
					DriverIndex = TempItem.DriverIndex.Get();
				
				if( TempItem.DriverName.IsAssigned() )
					DriverName = TempItem.DriverName.Get();
				
				if( TempItem.FramesPerSecond.IsAssigned() )
					FramesPerSecond = TempItem.FramesPerSecond.Get();
			}
			// Handlers added while the handle was still zero were registered against a zero
			// handle, so each dispatcher is checked again against the real handle and the current
			// combined delegate.
			__m_VCL_OnWarning.Dispatch.CheckReff( Handle, __m_VCL_OnWarning.Value );
			__m_VCL_OnStatus.Dispatch.CheckReff( Handle, __m_VCL_OnStatus.Value );
        }
        base.VCL_PopulateFromStorage();
    }
    

    [System.ComponentModel.Description("Occurs on video capture device warning.")]
    public event Ixvotix.BasicLab.WarningEvent Warning
    {
      // The delegate is combined first, and the dispatcher then receives the resulting combined
      // value together with the current handle, which may still be zero before the native instance
      // exists.
      add
      {
        __m_VCL_OnWarning.Value = (Ixvotix.BasicLab.WarningEvent)System.Delegate.Combine( __m_VCL_OnWarning.Value, value );
        __m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
      }
      remove
      {
        // After removal the dispatcher is given the remaining combined delegate, which is null
        // once the last handler is gone.
        __m_VCL_OnWarning.Value = (Ixvotix.BasicLab.WarningEvent)System.Delegate.Remove( __m_VCL_OnWarning.Value, value );
        __m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
      }
    }

    [System.ComponentModel.Description("Occurs when the capture status changes.")]
    public event CaptureStatusEvent Status
    {
      add
      {
        __m_VCL_OnStatus.Value = (CaptureStatusEvent)System.Delegate.Combine( __m_VCL_OnStatus.Value, value );
        __m_VCL_OnStatus.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStatus.Value );
      }
      remove
      {
        __m_VCL_OnStatus.Value = (CaptureStatusEvent)System.Delegate.Remove( __m_VCL_OnStatus.Value, value );
        __m_VCL_OnStatus.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStatus.Value );
      }
    }

	/// <summary>
	/// Created and registered in _VCL_InitializeDefaults, registered or deleted again by the pin
	/// hooks, and disposed in __INT_Disposed.
	/// </summary>
	OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "The Audio Output Pin of the player." )]
    [System.ComponentModel.Category("OpenWire")]
    public virtual OpenWire.Proxy.SourcePin AudioOutputPin
    {
        get { return __m_VCL_AudioOutputPin; }
        set
        {
			// The previous pin is kept so it can be disposed only after the replacement has been
			// built from value and registered.
			var OldValue = AudioOutputPin;
            
			__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
			OldValue.Dispose();
        }
    }
    
    private OptionalVideoSize __m_VCL_VideoSize;
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.Description( "Desired video frame size." )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual OptionalVideoSize VideoSize
    {
        get { return __m_VCL_VideoSize; }
        set
        {
            // The old nested object is detached from the child list before the replacement is
            // built from value. It is disposed only afterwards, and the incoming value is disposed
            // as well, because only the new copy is kept.
            System.IDisposable Temp = __m_VCL_VideoSize;
            Remove_VCL_Child( __m_VCL_VideoSize );
            __m_VCL_VideoSize = new OptionalVideoSize( this, "VideoSize", value );
            // Prevent rereading properties when reverting
            Vcl.VclProperty.DisposeElement(ref Temp);
            value.Dispose();
        }
    }
    
    private OptionalDefaultAudioFormat __m_VCL_AudioFormat;
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Specifies the desired audio capture format." )]
    [System.ComponentModel.Browsable( true )]
    public virtual OptionalDefaultAudioFormat AudioFormat
    {
        get { return __m_VCL_AudioFormat; }
        set
        {
            // Same replace-then-dispose order as VideoSize: the old object is detached, a new one
            // is built from value, and then both the old object and value are disposed.
            System.IDisposable Temp = __m_VCL_AudioFormat;
            Remove_VCL_Child( __m_VCL_AudioFormat );
            __m_VCL_AudioFormat = new OptionalDefaultAudioFormat( this, "AudioFormat", value );
            // Prevent rereading properties when reverting
            Vcl.VclProperty.DisposeElement(ref Temp);
            value.Dispose();
        }
    }
    
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.DefaultValue( false )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public override bool Enabled
    {
        // The fallback passed here matches the DefaultValue attribute, so the designer treats
        // false as the unchanged state.
        get { return __VCL_Getter_Enabled( false ); }
        set { base.Enabled = value; }
    }
    
    [System.ComponentModel.Description( "The index of the desired video capturing device driver." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( 1 )]
    public virtual int DriverIndex
    { 
        // The fallback 1 matches the DefaultValue attribute, which the designer uses to decide
        // whether to serialize the value.
        get { return __VCL_Getter_DriverIndex( 1 ); }
        
        set
        {
            // Without a handle the store is created on demand. Once a store exists, even with a
            // handle (for example after VCL_PopulateStorage), the value goes there and not to the
            // native instance.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.DriverIndex.Set( value );
                return;
            }

             Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_SetProperty_o_DriverIndex( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Resolves in three steps: an assigned stored value first, then the native property if a
    /// handle exists, otherwise the supplied default. For example, with no handle and nothing
    /// stored this returns 1.
    /// </summary>
    protected int __VCL_Getter_DriverIndex( int _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
        {
            if( __VCL_TMP_Storage__.DriverIndex.IsAssigned() )
                return __VCL_TMP_Storage__.DriverIndex.Get();
        }
    
        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_GetProperty_o_DriverIndex( Get_Own_Handle() );
        
        return _default_value_;
    }

    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "The name of the desired video capturing device driver." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.DefaultValue( "" )]
    public virtual string DriverName
    { 
        // An empty string is the fallback and matches the DefaultValue attribute.
        get { return __VCL_Getter_DriverName( "" ); }
        
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.DriverName.Set( value );
                return;
            }

             Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_SetProperty_o_DriverName( Get_Own_Handle(), value );
        }
    }

    protected string __VCL_Getter_DriverName( string _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
        {
            if( __VCL_TMP_Storage__.DriverName.IsAssigned() )
                return __VCL_TMP_Storage__.DriverName.Get();
        }
    
        // The native call returns a string instance, which is converted to a .NET string through
        // Vcl.Imports.VCL_GetStringFromInstance_Release.
        if( Get_Own_Handle() != IntPtr.Zero )
            return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_GetProperty_o_DriverName( Get_Own_Handle() ) );
        
        return _default_value_;
    }

    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "The desired frame rate of the capture." )]
    [System.ComponentModel.DefaultValue( 15 )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual int FramesPerSecond
    { 
        // The fallback 15 matches the DefaultValue attribute. For example, a FramesPerSecond of 30
        // set before the handle exists reads back as 30 from the store.
        get { return __VCL_Getter_FramesPerSecond( 15 ); }
        
        set
        {
            // Follows the same store-or-native routing as DriverIndex.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.FramesPerSecond.Set( value );
                return;
            }

             Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_SetProperty_o_FramesPerSecond( Get_Own_Handle(), value );
        }
    }

    protected int __VCL_Getter_FramesPerSecond( int _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
        {
            if( __VCL_TMP_Storage__.FramesPerSecond.IsAssigned() )
                return __VCL_TMP_Storage__.FramesPerSecond.Get();
        }
    
        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_GetProperty_o_FramesPerSecond( Get_Own_Handle() );
        
        return _default_value_;
    }

    [System.ComponentModel.Description("Returns True if the device is opened.")]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Browsable( false )]
    public virtual bool Opened
    { 
        // Hidden from the designer and not serialized, so it is only set at run time.
        get { return __VCL_Getter_Opened( false ); }
        
        set
        {
            // A value set before the handle exists is held in the store like the other properties.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Opened.Set( value );
                return;
            }

             Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_SetProperty_o_Opened( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Resolves like the other getters: an assigned stored value, then the native value, then
    /// false.
    /// </summary>
    protected bool __VCL_Getter_Opened( bool _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
        {
            if( __VCL_TMP_Storage__.Opened.IsAssigned() )
                return __VCL_TMP_Storage__.Opened.Get();
        }
    
        if( Get_Own_Handle() != IntPtr.Zero )
            return Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_GetProperty_o_Opened( Get_Own_Handle() );
        
        return _default_value_;
    }

    /// <summary>
    /// Unlike the property setters there is no storage fallback here; the current handle, possibly
    /// IntPtr.Zero, is passed straight to the native method.
    /// </summary>
    public void ShowVideoSourceDialog()
    {
         Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_Method_o_ShowVideoSourceDialog( Get_Own_Handle() );
    }

    public void ShowVideoFormatDialog()
    {
         Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_Method_o_ShowVideoFormatDialog( Get_Own_Handle() );
    }

    /// <summary>
    /// Called directly on the native instance through the current handle, with no store involved.
    /// </summary>
    public void Open()
    {
         Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_Method_o_Open( Get_Own_Handle() );
    }

    public void Close()
    {
         Ixvotix.VideoLab.LocalImports.Capture.VLCapture_o_TVLCapture_o_Method_o_Close( Get_Own_Handle() );
    }

    /// <summary>
    /// Adds this class's audio pin before the base class registers its own pins.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
        base._VCL_RegisterPins();
    }

    /// <summary>
    /// Mirrors _VCL_RegisterPins: this class's pin is removed first, then the base pins.
    /// </summary>
    public override void _VCL_UnRegisterPins()
    {
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );
        base._VCL_UnRegisterPins();
    }
    
    /// <summary>
    /// Drops pending stored values without applying them, and asks both nested option properties to
    /// do the same before the base class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_VideoSize.VCL_DestroyIntStorage();
        __m_VCL_AudioFormat.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }
    
    
    /// <summary>
    /// Does nothing while m_InUpdate is nonzero, as it is during the container and root
    /// constructors. A call from AddRange reinitializes but keeps any stored values.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }
    
	/// <summary>
	/// One slot per scalar property; each slot tracks whether it has been assigned, so unassigned
	/// slots fall through to the native value or the default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
        public VclTmpStorage<int> DriverIndex;
        public VclTmpStorage<string> DriverName;
        public VclTmpStorage<int> FramesPerSecond;
        public VclTmpStorage<bool> Opened;
	}
	
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
// Publics
    static Capture() { Vcl.TGlobalMap.RegisterVclName( "TVLCapture", "Ixvotix.VideoLab.Capture" ); }
    
    /// <summary>
    /// The body is empty; calling it only touches the type, which guarantees the static constructor
    /// has run.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// m_InUpdate is not raised here, so when it is zero _VCL_InitializeDefaults passes true for
    /// the open flag that depends on design mode or m_InUpdate being zero.
    /// </summary>
    public Capture() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }
    
    public Capture( System.ComponentModel.IComponent root ) : base( null, root, false ) // Constructor for component root
    {
        // Raising m_InUpdate during initialization makes the flag passed to OpenVcl depend only on
        // m_FromDesignMode. For example, from 0 it becomes 1, the condition m_InUpdate == 0 is
        // false, and it drops back to 0 afterward.
        ++m_InUpdate;
        _VCL_InitializeDefaults( ( root != null ), false );
        --m_InUpdate;
    }
    
    public Capture( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        // Same bracketing as the root constructor; a non-null container is passed as the
        // FormInitSection argument.
        ++m_InUpdate;
        _VCL_InitializeDefaults( ( container != null ), false );
        --m_InUpdate;
    }

// Additional constructors
    public Capture( bool FormInitSection ) : base( null, null, false ) // Called by descendants that have form initialization code
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public Capture( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) // Called by descendants that have form initialization code
    {
        // Brackets initialization with m_InLayerUpdate rather than m_InUpdate, and passes root !=
        // null as the form-init flag.
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults( ( root != null ), false );
        --m_InLayerUpdate;
    }
    
    
    /// <summary>
    /// Does no initialization of its own and leaves all setup to the caller.
    /// </summary>
    protected Capture( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

	/// <summary>
	/// Returns the package handle from Ixvotix.VideoLabBasic.Package.Get_Package;
	/// _VCL_InitializeDefaults calls it and ignores the result.
	/// </summary>
	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabBasic.Package.Get_Package();
	}

    /// <summary>
    /// Order matters: the package is loaded and the native instance opened before the base
    /// defaults, dispatchers, child properties and pin are rebuilt. Passing Opened as true skips
    /// OpenVcl.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
		_LoadVCLLibrary_();

        if( !Opened )
            OpenVcl( "TVLCapture", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
        
        base._VCL_InitializeDefaults( FormInitSection, true );
	   // Dispatchers are replaced on every reinitialization; any earlier ones are released only by
	   // VCL_Int_ReleaseDelegates.
	   __m_VCL_OnWarning.Dispatch = new Ixvotix.VideoLab.LocalImports.Capture.__t_VCL_OnWarning( this );
	   __m_VCL_OnStatus.Dispatch = new Ixvotix.VideoLab.LocalImports.Capture.__t_VCL_OnStatus( this );

		IDisposable ToDispose;
	
		// VideoSize
        ToDispose = __m_VCL_VideoSize;
        Remove_VCL_Child( __m_VCL_VideoSize );
        __m_VCL_VideoSize = new OptionalVideoSize( this, "VideoSize" );
        Vcl.VclProperty.DisposeElement( ref ToDispose );

		
		// AudioFormat
        ToDispose = __m_VCL_AudioFormat;
        Remove_VCL_Child( __m_VCL_AudioFormat );
        __m_VCL_AudioFormat = new OptionalDefaultAudioFormat( this, "AudioFormat" );
        Vcl.VclProperty.DisposeElement( ref ToDispose );

		
		// AudioOutputPin
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
        __m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
        
    }

    
    /// <summary>
    /// Each dispatcher is cleared against the current handle, disposed and set to null; the null
    /// checks make repeated calls harmless.
    /// </summary>
    void VCL_Int_ReleaseDelegates()
    {
        IntPtr Handle = Get_Own_Handle();

        if( __m_VCL_OnWarning.Dispatch != null )
        {
          __m_VCL_OnWarning.Dispatch.ClearReff( Handle );
          __m_VCL_OnWarning.Dispatch.Dispose();
          __m_VCL_OnWarning.Dispatch = null;
        }


        if( __m_VCL_OnStatus.Dispatch != null )
        {
          __m_VCL_OnStatus.Dispatch.ClearReff( Handle );
          __m_VCL_OnStatus.Dispatch.Dispose();
          __m_VCL_OnStatus.Dispatch = null;
        }

    }

    /// <summary>
    /// Releases this class's dispatchers before the base class releases its own.
    /// </summary>
    protected override void VCL_ReleaseDelegates()
    {
        VCL_Int_ReleaseDelegates();
        base.VCL_ReleaseDelegates();
    }

    /// <summary>
    /// The finalizer passes false, so __INT_Disposed skips releasing the delegates.
    /// </summary>
    ~Capture()
    {
        Dispose( false );
    }

    /// <summary>
    /// Delegates are released only on explicit disposal. The pin and nested properties are disposed
    /// on both the explicit and the finalizer paths before the base class runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        if( disposing )
            VCL_Int_ReleaseDelegates();

		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );
    
        Vcl.VclProperty.DisposeElement( ref __m_VCL_VideoSize );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
        
        base.__INT_Disposed( disposing );
    }
}

}
