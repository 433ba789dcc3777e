/*
 * Gives video output components one OpenWire sink pin, InputPin, for incoming video. Every
 * constructor ends in _VCL_InitializeDefaults, which lets the base component initialise first and
 * then creates and registers that pin. The pin registration hooks add this pin before handing on
 * to the base, and disposal releases the pin before the base component is disposed.
 */
namespace Ixvotix
{
namespace VideoLab
{
[global::System.ComponentModel.Description( "Abstract base class for video output components." )]
[global::System.ComponentModel.ToolboxItem( false )]
public partial class BasicVideoOut : global::Vcl.VclComponent { 
    /// <summary>
    /// Registers this class's pin first, then lets the base component register its own pins;
    /// unregistration below follows the same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
        global::OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        base._VCL_RegisterPins();
    }
    public override void _VCL_UnRegisterPins()
    {
        global::OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
        base._VCL_UnRegisterPins();
    }
}
}
}
namespace Ixvotix
{
namespace VideoLab
{
public partial class BasicVideoOut : global::Vcl.VclComponent { 
        /// <summary>
        /// Backing field for InputPin; it is replaced on every initialisation and on every
        /// assignment, and released in __INT_Disposed.
        /// </summary>
        private global::OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.Category( "OpenWire" )]
        [global::System.ComponentModel.Description( "The Video Input Pin of the component." )]
        public virtual global::OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin;
            }
            set
            {
                // The old pin is captured before the field is released, so it can still be
                // disposed after the new pin, built from the assigned value, has been registered.
                var dspOldValue = InputPin;
                global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                dspOldValue.Dispose();
            } // Set
        } // InputPin
    /// <summary>
    /// Maps the VCL class name "TVLBasicVideoOut" to this type's full name; the runtime runs this
    /// once per type.
    /// </summary>
    static BasicVideoOut()
    { 
        global::Vcl.TGlobalMap.RegisterVclName( "TVLBasicVideoOut", typeof( global::Ixvotix.VideoLab.BasicVideoOut ).FullName ); 
    }

    /// <summary>
    /// Has no body, but calling it triggers the static constructor and so forces the name
    /// registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Tells the base that the object was created from defaults, then initialises with
    /// FormInitSection false.
    /// </summary>
    public  BasicVideoOut() : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true )
    { 
        _VCL_InitializeDefaults( false , false );
    }

    public  BasicVideoOut(global::System.ComponentModel.IComponent root) : base( (global::System.ComponentModel.IContainer)null, root, false )
    { 
        // m_InUpdate is raised only for the duration of initialisation, and the flag passed on is
        // whether a root was supplied.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != (global::System.ComponentModel.IComponent)null , false );
        --m_InUpdate;
    }

    public  BasicVideoOut(global::System.ComponentModel.IContainer container) : base( container, (global::System.ComponentModel.IComponent)null, false )
    { 
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != (global::System.ComponentModel.IContainer)null , false );
        --m_InUpdate;
    }

    public  BasicVideoOut( bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, false )
    { 
        _VCL_InitializeDefaults( FormInitSection , false );
    }

    public  BasicVideoOut(global::System.ComponentModel.IComponent root,  bool FormInitSection ) : base( (global::System.ComponentModel.IContainer)null, root, false )
    { 
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults( root != (global::System.ComponentModel.IComponent)null , false );
        --m_InLayerUpdate;
    }

    /// <summary>
    /// Does no initialisation itself; a derived constructor chains here and then runs its own
    /// _VCL_InitializeDefaults, which calls this class's version.
    /// </summary>
    protected BasicVideoOut(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
    { 
    }

    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
        // Passing Opened as true keeps the base from opening the underlying instance again; the
        // pin is created only after the base has been initialised.
        base._VCL_InitializeDefaults( FormInitSection, true );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
        __m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
        global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
    }

    ~BasicVideoOut()
    { 
        Dispose( false );
    }

    /// <summary>
    /// The pin is disposed through OpenWire before its field is released, and the base finishes
    /// last.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
        global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
        global::Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
        base.__INT_Disposed( disposing );
    }
} // Type
}
}
