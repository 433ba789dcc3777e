/*
 * Wraps a native video mixer object as a .NET component with input pins, a channel collection, a
 * frame-size setting, a background color and a start flag. BackgroundColor and
 * StartIfNotAllRunning are read and written on the native instance through the LocalImports entry
 * points once a handle exists. Until then, their setters store values in a private temporary
 * storage object, which the getters check first. VCL_PopulateStorage copies the current values
 * into that storage, and VCL_PopulateFromStorage writes them back once a handle is available.
 * _VCL_InitializeDefaults runs from most constructors and from MakeVCLInstance. It opens the
 * native object and rebuilds the pin list, channels and frame size, which __INT_Disposed later
 * releases.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
//-- VCL Imports ------------------------------------------
using Vcl;
using System.Drawing;
using System.Runtime.InteropServices;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[ToolboxItem(true)]
	[System.ComponentModel.Description("Mixes multiple video streams.")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.VideoMixer.bmp")]
	public class VideoMixer : MultiInput
	{

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Category("OpenWire")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The Video Input Pins of the component.")]
		public virtual OpenWire.Proxy.PinList InputPins 
		{
			get 
			{
				return m_VCL_InputPins; 
			}
			set
			{
				// The old list is kept until the new list, built from value, has been registered,
				// and only then disposed, so a registered list is in place throughout the swap.
				OpenWire.Proxy.PinList OldPins = InputPins;
				m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPins );
				OldPins.Dispose();
			}
		}

	/// 
	/// <Summary>
    /// Collection of video channels for the mixer.
	/// </Summary>
	/// 
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Collection of video channels for the mixer.")]
		public virtual VideoMixerChannels Channels 
		{
			get 
			{
				return m_Channels; 
			}
			set 
			{
				// The new collection is built from value before the previous collection and value
				// itself are disposed, so the object the caller assigned must not be used
				// afterwards.
				System.IDisposable OldChannels = m_Channels;
				Remove_VCL_Child( m_Channels );
                m_Channels = new VideoMixerChannels(this, "Channels", value);
				Vcl.VclProperty.DisposeElement( ref OldChannels );
				value.Dispose();
			}
		}

	/// 
	/// <Summary>
    /// Specifies how the output frame size will be calculated.
	/// </Summary>
	/// 
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Specifies how the output frame size will be calculated.")]
		public virtual CombineFrameSize FrameSize 
		{
			get 
			{
				return m_FrameSize; 
			}
			set
			{
				// Same order as Channels: build the replacement from value, dispose the old
				// element, then dispose value.
				System.IDisposable OldFrameSize = m_FrameSize;
				Remove_VCL_Child( m_FrameSize );
                m_FrameSize = new CombineFrameSize( this, "FrameSize", value );
				Vcl.VclProperty.DisposeElement( ref OldFrameSize );
				value.Dispose();
			}
		}

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(System.Drawing.KnownColor.Transparent)]
    [System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies the background color to be used for the output frame.")]
        public virtual Color BackgroundColor
        {
            get { return __VCL_Getter_BackgroundColor( Color.Transparent ); }
			set
			{
                // With no native handle and no storage yet, storage is created so the value is
                // kept. Once storage exists, every set goes there, even if a handle has since
                // appeared, until VCL_PopulateFromStorage detaches it.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.BackgroundColor.Set( value );
                    return;
                }

                // Packs the color as A in the top byte, then R, G and B, so opaque red (A=255,
                // R=255, G=0, B=0) is sent as 0xFFFF0000.
                LocalImports.VideoMixer.VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_BackgroundColor( Get_Own_Handle(), value.B + ( ( uint ) value.G << 8 ) + ( ( uint ) value.R << 16 ) + ( ( uint ) value.A << 24 ) );
			}
        }

        /// <summary>
        /// Lookup order is an assigned stored value first, then the native value converted back by
        /// GetFromAlphaColorVCL, then the caller's default (Transparent from the property getter).
        /// </summary>
        protected Color __VCL_Getter_BackgroundColor( Color _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.BackgroundColor.IsAssigned() )
                    return __VCL_TMP_Storage__.BackgroundColor.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.VideoMixer.VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_BackgroundColor( Get_Own_Handle() ) );

            return _default_value_;
        }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies if the component should stop playing after all the streams are finished.")]
        public virtual bool StartIfNotAllRunning
        {
            get { return __VCL_Getter_StartIfNotAllRunning( true ); }
			set
			{
                // Same storage rule as BackgroundColor: values are stored, not sent, while there
                // is no handle or while storage is still present.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.StartIfNotAllRunning.Set( value );
                    return;
                }

                LocalImports.VideoMixer.VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_StartIfNotAllRunning( Get_Own_Handle(), value );
			}
        }

        /// <summary>
        /// Returns the stored value if one was assigned, else the native value, else the caller's
        /// default, which the property getter passes as true.
        /// </summary>
        protected bool __VCL_Getter_StartIfNotAllRunning( bool _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.StartIfNotAllRunning.IsAssigned() )
                    return __VCL_TMP_Storage__.StartIfNotAllRunning.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.VideoMixer.VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_StartIfNotAllRunning( Get_Own_Handle() );

            return _default_value_;
        }

        /// <summary>
        /// InputPins is registered first, then the base class handles its own pins;
        /// _VCL_UnRegisterPins mirrors this with OWPinDeleted.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPins );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_InputPins );
            base._VCL_UnRegisterPins();
        }
        
    /// <summary>
    /// Pin list owned by this component; replaced by the InputPins setter and
    /// _VCL_InitializeDefaults, and released in __INT_Disposed.
    /// </summary>
    private OpenWire.Proxy.PinList m_VCL_InputPins;
        
    /// <summary>
    /// Maps the native class name "TVLVideoMixer" to this .NET type name in the global map.
    /// </summary>
    static VideoMixer()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLVideoMixer", "Ixvotix.VideoLab.VideoMixer" );
    }

    /// <summary>
    /// Has no body; calling it triggers the static constructor, since C# runs that before the first
    /// static member access.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// Holds values assigned while no native instance exists; each field reports through IsAssigned
    /// whether it was set.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<System.Drawing.Color> BackgroundColor;
      public Vcl.VclTmpStorage<bool> StartIfNotAllRunning;
    }

    public override bool Get_Has_Storage()
    {
      return ( __VCL_TMP_Storage__ != null );
    }

    /// <summary>
    /// Storage is filled only if it does not already exist, so values already stored are not
    /// overwritten.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
        {
          VideoMixer.__T_VCL_TMP_STORAGE__ TmpStorage = new VideoMixer.__T_VCL_TMP_STORAGE__();

          // Without a handle the fields stay unassigned, so the getters fall through to their
          // defaults.
          if( Get_Own_Handle() != System.IntPtr.Zero )
            {
              TmpStorage.BackgroundColor.Set( this.BackgroundColor );
              TmpStorage.StartIfNotAllRunning.Set( this.StartIfNotAllRunning );
            }

          __VCL_TMP_Storage__ = TmpStorage;
        }

      base.VCL_PopulateStorage( InvalidateHandle );

    }

    public override void VCL_PopulateFromStorage()
    {
      System.IntPtr Instance = Get_Own_Handle();

      if( Instance != System.IntPtr.Zero )
          if( __VCL_TMP_Storage__ != null )
            {
        
              // Storage is detached before the properties are reassigned, because the setters
              // write to storage whenever it is non-null; otherwise the values would be stored
              // again instead of reaching the native instance.
              VideoMixer.__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
              __VCL_TMP_Storage__ = null;

              if( TmpStorage.BackgroundColor.IsAssigned() )
                  this.BackgroundColor = ( System.Drawing.Color ) TmpStorage.BackgroundColor.Get();

              if( TmpStorage.StartIfNotAllRunning.IsAssigned() )
                  this.StartIfNotAllRunning = ( bool ) TmpStorage.StartIfNotAllRunning.Get();
            }

      base.VCL_PopulateFromStorage();
            
    }
        
    private VideoMixer.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    private VideoMixerChannels m_Channels;
    private CombineFrameSize m_FrameSize;

    /// <summary>
    /// Drops stored values without applying them, then does the same for the channels, the frame
    /// size and the base class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;

        m_Channels.VCL_DestroyIntStorage();
        m_FrameSize.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is nonzero. Otherwise it reinitializes, and it discards stored
    /// values only when not called from an add-range path.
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

    public VideoMixer() : 
      base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    public VideoMixer( System.ComponentModel.IComponent root ) : 
      base( null, root, false )
    {
      // m_InUpdate is raised during initialization so that OpenVcl's third argument is false
      // unless m_FromDesignMode is set, and so MakeVCLInstance skips its work meanwhile.
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InUpdate --;
    }

    public VideoMixer( System.ComponentModel.IContainer container ) : 
      base( container, null, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( container != null, false );
      m_InUpdate --;
    }

    public VideoMixer( bool FormInitSection ) : 
      base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and passes root != null
    /// rather than FormInitSection.
    /// </summary>
    public VideoMixer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
      base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InLayerUpdate --;
    }

    /// <summary>
    /// Only forwards to the base constructor; it does not call _VCL_InitializeDefaults.
    /// </summary>
    protected VideoMixer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
      base( container, root, from_default )
    {
    }

    static private System.IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    /// <summary>
    /// Gets the package before OpenVcl. Opened=true skips opening here, and the base call always
    /// receives true because this method has already handled that step.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();

      if( !Opened )
              OpenVcl( "TVLVideoMixer", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

      base._VCL_InitializeDefaults( FormInitSection, true );

      // Each owned element is recreated after the base defaults. For channels and frame size, the
      // old object is disposed only after its replacement is built.
      Vcl.VclProperty.DisposeElement( ref m_VCL_InputPins );
      m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins" );
      OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPins );

      System.IDisposable OldChannels = m_Channels;
      Remove_VCL_Child( m_Channels );
    m_Channels = new VideoMixerChannels( this, "Channels" );
      Vcl.VclProperty.DisposeElement( ref OldChannels );

      System.IDisposable OldFrameSize = m_FrameSize;
      Remove_VCL_Child( m_FrameSize );
    m_FrameSize = new CombineFrameSize( this, "FrameSize" );
      Vcl.VclProperty.DisposeElement( ref OldFrameSize );
    }

    /// <summary>
    /// Pins are released through OWPinDispose before the three owned elements are disposed, and the
    /// base class is disposed last.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
      OpenWire.Proxy.Pin.OWPinDispose( m_VCL_InputPins );

      Vcl.VclProperty.DisposeElement( ref m_VCL_InputPins );
      Vcl.VclProperty.DisposeElement( ref m_Channels );
      Vcl.VclProperty.DisposeElement( ref m_FrameSize );

      base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// The finalizer passes false, marking a call from finalization rather than from an explicit
    /// Dispose.
    /// </summary>
    ~VideoMixer()
    {
      Dispose( false );
    }

	}

namespace LocalImports
{
/// <summary>
/// Native entry points for each property of the mixer, taking the instance handle first. Colors
/// cross as a uint packed like the BackgroundColor setter, and bool uses default P/Invoke
/// marshaling as a 4-byte Win32 BOOL.
/// </summary>
internal class VideoMixer
{
[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern System.IntPtr VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_InputPins(System.IntPtr _Instance);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern void VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern System.IntPtr VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_Channels(System.IntPtr _Instance);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern void VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_Channels(System.IntPtr _Instance, System.IntPtr _Value);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern System.IntPtr VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_FrameSize(System.IntPtr _Instance);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern void VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_FrameSize(System.IntPtr _Instance, System.IntPtr _Value);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern uint VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_BackgroundColor(System.IntPtr _Instance);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern void VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_BackgroundColor(System.IntPtr _Instance, uint _Value);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern bool VLVideoMixer_o_TVLVideoMixer_o_GetProperty_o_StartIfNotAllRunning(System.IntPtr _Instance);

[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
public static extern void VLVideoMixer_o_TVLVideoMixer_o_SetProperty_o_StartIfNotAllRunning(System.IntPtr _Instance, bool _Value);
}
}
} // Namespace Ixvotix.VideoLab
