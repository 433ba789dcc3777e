/*
 * Wraps a native spectrum display instance as a designer-visible control and forwards its
 * properties to the native entry points through the handle from Get_Own_Handle. Until that handle
 * exists, writes to ExcludeDC, Mirror and RefreshInterval go into a private buffer. Reads take the
 * buffer first, then the native value, then the declared default. VCL_PopulateFromStorage later
 * pushes the buffered values across and drops the buffer. _VCL_InitializeDefaults opens the native
 * instance and, when it has a handle, rebuilds the input pin and the Bars, Elements and Values
 * wrappers; each is rebuilt by detaching the old child, creating the replacement and only then
 * disposing the old one. Disposal releases the pin and the three wrappers before the base class.
 */
namespace Ixvotix.InstrumentLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Spectrum display.")]
[System.ComponentModel.ToolboxItem(true)]
[System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.InstrumentLab.SpectrumDisplay.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design")]
public class SpectrumDisplay : BasicRotatableControl
{
    /// <summary>
    /// The pin behind InputPin is replaced rather than changed in place, and each new pin is
    /// registered with OpenWire.
    /// </summary>
    private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
    /// <summary>
    /// Each slot records whether it was assigned, so an unassigned slot lets the getter fall
    /// through to the native value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<bool> ExcludeDC;
        public Vcl.VclTmpStorage<bool> Mirror;
        public Vcl.VclTmpStorage<uint> RefreshInterval;
    }
    /// <summary>
    /// While this is null, setters with a handle write to the native side directly. While it is
    /// non-null, every setter writes here, even when a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    private SpectrumBars __m_VCL_Bars;
    private Ixvotix.BasicLab.ComponentElements __m_VCL_Elements;
    private SpectrumValues __m_VCL_Values;

    static SpectrumDisplay()
    {
        // Maps the native class name to this .NET type in the global name map.
        Vcl.TGlobalMap.RegisterVclName( "TILSpectrumDisplay", "Ixvotix.InstrumentLab.SpectrumDisplay" );
    }

    /// <summary>
    /// Has no body, but a call to it still runs the static constructor first, so it forces the name
    /// registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

	protected override int GetIntColorType()
	{
		return 2;
	}

    public override bool Get_Has_Storage()
    {
        // SpectrumValues._VCL_InitMembers checks this on its container, which is this control, to
        // decide whether Count should be buffered too.
        return ( __VCL_TMP_Storage__ != null );
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // The buffer is created only if it is absent, so repeated calls keep values that are
        // already buffered.
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ temp_storage = new __T_VCL_TMP_STORAGE__();
            System.IntPtr own_handle = Get_Own_Handle();
            // With a handle, the current native values are copied into the new slots; the getters
            // reach the native side because the field is still null at this point. Without a
            // handle, the slots stay unassigned.
            if( own_handle != System.IntPtr.Zero )
            {
                temp_storage.ExcludeDC.Set( ExcludeDC );
                temp_storage.Mirror.Set( Mirror );
                temp_storage.RefreshInterval.Set( RefreshInterval );
            }

            __VCL_TMP_Storage__ = temp_storage;
        };

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        System.IntPtr own_handle = Get_Own_Handle();
        if( own_handle != System.IntPtr.Zero )
        {
            // Values is rebuilt against the native values object of the current handle. The third
            // argument is still the old wrapper, so its buffered Count is copied into the new one
            // before the old one is disposed.
            Vcl.IVclContainer old_values = __m_VCL_Values;
            Remove_VCL_Child( old_values );
			__m_VCL_Values = new SpectrumValues( this, Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Values( own_handle ), __m_VCL_Values );
            Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref old_values );

            if( __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;
                // The field must be cleared before the setters run, or each setter would find a
                // buffer and write back into it instead of reaching the native instance.
                __VCL_TMP_Storage__ = null;
                // Only assigned slots are applied. Example: RefreshInterval set to 250 before the
                // handle existed is sent across here, while an ExcludeDC that was never set keeps
                // whatever the native side holds.
                if( temp_storage.ExcludeDC.IsAssigned() )
                    ExcludeDC = temp_storage.ExcludeDC.Get();

                if( temp_storage.Mirror.IsAssigned() )
                    Mirror = temp_storage.Mirror.Get();

                if( temp_storage.RefreshInterval.IsAssigned() )
                    RefreshInterval = temp_storage.RefreshInterval.Get();

            }
		}

        base.VCL_PopulateFromStorage();
    }

    [System.ComponentModel.Description("The real input pin of the component.")]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Category("OpenWire")]
    public virtual OpenWire.Proxy.SinkPin InputPin
    {
        get
        {
            return __m_VCL_InputPin;
        }
        set
        {
            // The old pin is captured before the field is replaced, and it is disposed only after
            // the new pin is registered.
            OpenWire.Proxy.SinkPin pin = InputPin;
            // A new pin is built from value rather than storing value itself, so the getter never
            // returns the instance that was assigned.
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );

            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin);

            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref pin );
        }
    }

    [System.ComponentModel.Description("Specifies the bars settings.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual SpectrumBars Bars
    {
        get
        {
            return __m_VCL_Bars;
        }
        set
        {
            // The old child is detached, a new wrapper is built that copies from value, and the
            // old one is disposed. The assigned object is then disposed as well, so it cannot be
            // used after the assignment.
            Vcl.IVclContainer old_value = __m_VCL_Bars;
            Remove_VCL_Child( old_value );
            __m_VCL_Bars = new SpectrumBars( this, "Bars", value );
            Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref old_value );
            value.Dispose();
        }
    }

    [System.ComponentModel.Description("Allows adding component elements.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
    public virtual Ixvotix.BasicLab.ComponentElements Elements
    {
        get
        {
            return __m_VCL_Elements;
        }
        set
        {
            // Follows the same replace-and-dispose order as Bars; the assigned object ends up
            // disposed.
            Vcl.IVclContainer old_value = __m_VCL_Elements;
            Remove_VCL_Child( old_value );
            __m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements", value );
            Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref old_value );
            value.Dispose();
        }
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description("Specifies the spectrum values.")]
    public virtual SpectrumValues Values
    {
        get
        {
            return __m_VCL_Values;
        }
        set
        {
            Vcl.IVclContainer old_value = __m_VCL_Values;
            Remove_VCL_Child( old_value );
            // With a handle, the new wrapper is tied to the native values object; without one, it
            // is created with a zero handle. Either way, value supplies the Count to copy.
            if( Get_Own_Handle() != System.IntPtr.Zero )
                __m_VCL_Values = new SpectrumValues( this, Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Values( Get_Own_Handle() ), value );

			else 
                __m_VCL_Values = new SpectrumValues( this, System.IntPtr.Zero, value );
            Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref old_value );
            value.Dispose();
        }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Description("Specifies if the DC should be excluded.")]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual bool ExcludeDC
    {
        get
        {
            // The default true here matches the DefaultValue attribute, so a control with no
            // handle and nothing buffered reports the designer default.
            return __VCL_Getter_ExcludeDC( true );
        }

        set
        {
            // A buffer is started only when there is no handle. If a buffer already exists, the
            // write goes to it even with a handle; only a null buffer together with a handle
            // reaches the native setter.
            if( (Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.ExcludeDC.Set( value );
                return;
            };

            Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_ExcludeDC( Get_Own_Handle(), value );
        }
    }
    /// <summary>
    /// Lookup order is an assigned buffer slot, then the native value, then the supplied default.
    /// Example: with no handle and no write this returns true, and after ExcludeDC = false with no
    /// handle the buffer answers false.
    /// </summary>
    protected bool __VCL_Getter_ExcludeDC( bool _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ExcludeDC.IsAssigned() ) )
            return __VCL_TMP_Storage__.ExcludeDC.Get();

        else if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_ExcludeDC( Get_Own_Handle() );

		else 
            return _default_value_;
    }

    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description("Mirrors the spectrum.")]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    public virtual bool Mirror
    {
        get
        {
            return __VCL_Getter_Mirror( false );
        }

        set
        {
            // Buffering follows the same rule as ExcludeDC.
            if( (Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Mirror.Set( value );
                return;
            };

            Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_Mirror( Get_Own_Handle(), value );
        }
    }
    protected bool __VCL_Getter_Mirror( bool _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mirror.IsAssigned() ) )
            return __VCL_TMP_Storage__.Mirror.Get();

        else if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Mirror( Get_Own_Handle() );

		else 
            return _default_value_;
    }

    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Description("Specifies how often the view area will be updated.")]
    [System.ComponentModel.DefaultValue((uint)100)]
    [System.ComponentModel.Browsable(true)]
    public virtual uint RefreshInterval
    {
        get
        {
            // The default 100 matches the DefaultValue attribute, so the designer does not
            // serialize the property while it still reads 100.
            return __VCL_Getter_RefreshInterval( 100 );
        }

        set
        {
            if( (Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.RefreshInterval.Set( value );
                return;
            };

            Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_SetProperty_o_RefreshInterval( Get_Own_Handle(), value );
        }
    }
    /// <summary>
    /// With a handle and an unassigned slot, this returns the native value even while other
    /// properties are buffered.
    /// </summary>
    protected uint __VCL_Getter_RefreshInterval( uint _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.RefreshInterval.IsAssigned() ) )
            return __VCL_TMP_Storage__.RefreshInterval.Get();

        else if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_RefreshInterval( Get_Own_Handle() );

		else 
            return _default_value_;
    }

    public override void _VCL_RegisterPins()
    {
        // The input pin is registered before the base registers its own pins.
        OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
        // The input pin is unregistered first, mirroring _VCL_RegisterPins.
        OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
        base._VCL_UnRegisterPins();
    }

    public override void VCL_DestroyIntStorage()
    {
        // Drops pending buffered values without applying them, then does the same for the three
        // child wrappers.
        __VCL_TMP_Storage__ = null;
        __m_VCL_Bars.VCL_DestroyIntStorage();
        __m_VCL_Elements.VCL_DestroyIntStorage();
		__m_VCL_Values.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    public override void MakeVCLInstance( bool FromAddRange )
    {
        // Does nothing while m_InUpdate is non-zero, as it is during the root and container
        // constructors.
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false );
            // When the call does not come from an add-range call, any buffered values are
            // discarded after the native instance is opened, so they are never applied.
            if( ! FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    public SpectrumDisplay() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public SpectrumDisplay( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // m_InUpdate is raised during initialization, so OpenVcl's third argument becomes
        // m_FromDesignMode alone. A non-null root is passed as FormInitSection.
        m_InUpdate ++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate --;
    }

    public SpectrumDisplay( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        m_InUpdate ++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate --;
    }

    public SpectrumDisplay( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public SpectrumDisplay( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults( root != null, false );
        m_InLayerUpdate --;
    }

    /// <summary>
    /// The pin and child wrappers stay null unless _VCL_InitializeDefaults runs later.
    /// </summary>
    protected SpectrumDisplay( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        // Runs before OpenVcl, and its result is ignored.
        _LoadVCLLibrary_();
        // Opened true skips OpenVcl. The base call always passes true, so the base is told the
        // instance is already open.
        if( ! Opened )
            OpenVcl( "TILSpectrumDisplay", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false );

        base._VCL_InitializeDefaults( FormInitSection, true );

        // Children are rebuilt only with a VCL handle; otherwise the pin and wrappers keep their
        // previous values.
        if( Get_VCL_Handle() != System.IntPtr.Zero )
        {
			// fInInit is restored in finally to its value on entry, even if a wrapper constructor
			// throws.
			bool save_in_init = fInInit;
			try
			{
				// Any previous pin is disposed before a fresh, registered one replaces it.
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                Vcl.IVclContainer temp = __m_VCL_Bars;
                Remove_VCL_Child( temp );
                __m_VCL_Bars = new SpectrumBars( this, "Bars" );
                Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref temp );
                Vcl.IVclContainer temp_elements = __m_VCL_Elements;
                Remove_VCL_Child( temp_elements );
                __m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements" );
                Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref temp_elements );
                Vcl.IVclContainer temp_1 = __m_VCL_Values;
                Remove_VCL_Child( temp_1 );
                // This uses the same handle choice as the Values setter, but with no source
                // instance, so no Count is copied.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    __m_VCL_Values = new SpectrumValues( this, Ixvotix.InstrumentLab.LocalImports.SpectrumDisplay.ILSpectrumDisplay_o_TILSpectrumDisplay_o_GetProperty_o_Values( Get_Own_Handle() ) );

    			else 
        	        __m_VCL_Values = new SpectrumValues( this, System.IntPtr.Zero );
                Vcl.VclProperty.DisposeElement<Vcl.IVclContainer>( ref temp_1 );
            }
            finally
            {
                fInInit = save_in_init;
            }
        }
    }

    ~SpectrumDisplay()
    {
        // Passing false tells disposal that it runs from the finalizer.
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
        // The pin is released from OpenWire before its wrapper is disposed; the three child
        // wrappers follow, and the base class goes last.
        OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
        Vcl.VclProperty.DisposeElement<SpectrumBars>( ref __m_VCL_Bars );
        Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ComponentElements>( ref __m_VCL_Elements );
        Vcl.VclProperty.DisposeElement<SpectrumValues>( ref __m_VCL_Values );
        base.__INT_Disposed( disposing );
    }
}

//---------------------------------------------------------------------------
} // namespace Ixvotix.InstrumentLab
