namespace Ixvotix.VideoLab
{

/// <summary>
/// Passes video trough a DirectShow filter.
/// </summary>
[System.ComponentModel.ToolboxItem( true )]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.DSVideoFilter.bmp")]
[System.ComponentModel.Description( "Passes video trough a DirectShow filter." )]
[System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
public class DSVideoFilter : Ixvotix.AudioLab.DSCommonFilter
{
    OpenWire.Proxy.PinListOwner __m_VCL_InputPins ;
    OpenWire.Proxy.PinListOwner __m_VCL_OutputPins ;
    OpenWire.Proxy.PinListOwner __m_VCL_AudioInputPins ;
    OpenWire.Proxy.PinListOwner __m_VCL_AudioOutputPins ;
    OpenWire.Proxy.PinListOwner __m_VCL_RawInputPins ;
    OpenWire.Proxy.PinListOwner __m_VCL_RawOutputPins ;

	#region ____Constructors____
	public DSVideoFilter() : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, true )
	{
		_VCL_InitializeDefaults( false, false ) ;
	}

	public DSVideoFilter( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InUpdate -- ;
	}

	public DSVideoFilter( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( container != null, false ) ;
		m_InUpdate -- ;
	}
	public DSVideoFilter( bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false ) ;
	}
	public DSVideoFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InLayerUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InLayerUpdate -- ;
	}
	protected DSVideoFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#endregion

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLab.Package.Get_Package(); 
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		
		var package = _LoadVCLLibrary_(); 


		if( !Opened )
			OpenVcl( "TVLDSVideoFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false ) ;

		base._VCL_InitializeDefaults( FormInitSection , true ) ;
        Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins ); 
        __m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins ); 
        __m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPins ); 
        __m_VCL_AudioInputPins = new OpenWire.Proxy.PinListOwner( this, "AudioInputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPins ); 
        __m_VCL_AudioOutputPins = new OpenWire.Proxy.PinListOwner( this, "AudioOutputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_RawInputPins ); 
        __m_VCL_RawInputPins = new OpenWire.Proxy.PinListOwner( this, "RawInputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_RawOutputPins ); 
        __m_VCL_RawOutputPins = new OpenWire.Proxy.PinListOwner( this, "RawOutputPins") ;
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins ); 
	}

	static DSVideoFilter()
	{
		#if !BASE_DESIGN
		Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoFilter", "Ixvotix.VideoLab.DSVideoFilter" ) ;
		#endif
	}

	#pragma warning disable
	public static void ____ForceInit____()
	#pragma warning restore
	{
	}

    /// <summary>
    /// The Video Input Pins of the filter.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The Video Input Pins of the filter." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner InputPins
    {
        get
        {
			return __m_VCL_InputPins ;
		}

        set
        {
			var AOldValue = InputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins ); 
            __m_VCL_InputPins = new OpenWire.Proxy.PinListOwner( this, "InputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins ); 
            AOldValue.Dispose();
        }
    }

    /// <summary>
    /// The video output pins of the component.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The video output pins of the component." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner OutputPins
    {
        get
        {
			return __m_VCL_OutputPins ;
		}

        set
        {
			var AOldValue = OutputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins ); 
            __m_VCL_OutputPins = new OpenWire.Proxy.PinListOwner( this, "OutputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins ); 
            AOldValue.Dispose();
        }
    }

    /// <summary>
    /// The Audio Input Pins of the filter.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The Audio Input Pins of the filter." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner AudioInputPins
    {
        get
        {
			return __m_VCL_AudioInputPins ;
		}

        set
        {
			var AOldValue = AudioInputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPins ); 
            __m_VCL_AudioInputPins = new OpenWire.Proxy.PinListOwner( this, "AudioInputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins ); 
            AOldValue.Dispose();
        }
    }

    /// <summary>
    /// The audio output pins of the component.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The audio output pins of the component." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner AudioOutputPins
    {
        get
        {
			return __m_VCL_AudioOutputPins ;
		}

        set
        {
			var AOldValue = AudioOutputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPins ); 
            __m_VCL_AudioOutputPins = new OpenWire.Proxy.PinListOwner( this, "AudioOutputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPins ); 
            AOldValue.Dispose();
        }
    }

    /// <summary>
    /// The Raw data Input Pins of the filter.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The Raw data Input Pins of the filter." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner RawInputPins
    {
        get
        {
			return __m_VCL_RawInputPins ;
		}

        set
        {
			var AOldValue = RawInputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_RawInputPins ); 
            __m_VCL_RawInputPins = new OpenWire.Proxy.PinListOwner( this, "RawInputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins ); 
            AOldValue.Dispose();
        }
    }

    /// <summary>
    /// The Raw data output pins of the component.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.Description( "The Raw data output pins of the component." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual OpenWire.Proxy.PinListOwner RawOutputPins
    {
        get
        {
			return __m_VCL_RawOutputPins ;
		}

        set
        {
			var AOldValue = RawOutputPins ;
            Vcl.VclProperty.DisposeElement( ref __m_VCL_RawOutputPins ); 
            __m_VCL_RawOutputPins = new OpenWire.Proxy.PinListOwner( this, "RawOutputPins", value) ;
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins ); 
            AOldValue.Dispose();
        }
    }

    #pragma warning disable
    ~DSVideoFilter()
    #pragma warning restore
    {
        Dispose( false ) ;
    }

    #pragma warning disable
    public override void _VCL_RegisterPins()
    #pragma warning restore
    {
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins ); 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPins ); 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPins ); 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPins ); 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawInputPins ); 
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RawOutputPins ); 
        base._VCL_RegisterPins() ;
    }

    #pragma warning disable
    public override void _VCL_UnRegisterPins()
    #pragma warning restore
    {
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins ); 
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPins ); 
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioInputPins ); 
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPins ); 
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawInputPins ); 
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RawOutputPins ); 
        base._VCL_UnRegisterPins() ;
    }

    #pragma warning disable
    protected override void __INT_Disposed( bool disposing )
    #pragma warning restore
    {
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins ); 
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPins ); 
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPins ); 
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPins ); 
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_RawInputPins ); 
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_RawOutputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioInputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioOutputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_RawInputPins ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_RawOutputPins ); 
        base.__INT_Disposed( disposing );
    }


	#pragma warning disable
	public override void MakeVCLInstance( bool FromAddRange )
	#pragma warning restore
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false ) ;
			if( !FromAddRange )
				VCL_DestroyIntStorage() ; 
		}
	}

}
}
