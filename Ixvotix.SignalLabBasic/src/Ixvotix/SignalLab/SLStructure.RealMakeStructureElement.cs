/*
 * Wraps a native structure element that takes double values and exposes one OpenWire sink pin,
 * InputPin. SetValue hands the number to the native object through its handle. Constructors call
 * their base constructor and then _VCL_InitMembers, which creates the pin, copying from another
 * element if given, and registers it. Registration and unregistration handle this pin before the
 * base, and disposal frees it before the base cleanup.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class RealMakeStructureElement : TypedMakeStructureElement
    {
        static RealMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLRealMakeStructureElement", "Ixvotix.SignalLab.RealMakeStructureElement");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// AValue stays a double all the way to the native call, which the import marshals as an
        /// 8-byte R8.
        /// </summary>
        public void SetValue( System.Double AValue )
        {
            LocalImports.RealMakeStructureElement.SLStructure_o_TSLRealMakeStructureElement_o_Method_o_SetValue_o_Real(Get_Own_Handle(), AValue );
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin; 
            }

            // Installs a new SinkPin owned by this element, named InputPin and created from value,
            // and registers it with OpenWire.
            set
            {
                OpenWire.Proxy.SinkPin oldvalue = this.InputPin;
                VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                oldvalue.Dispose();
            }
        }

        OpenWire.Proxy.SinkPin __m_VCL_InputPin;

        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Reports this class's pin as deleted before the base unregisters its own pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Every constructor calls this after its base constructor. If other is given, the pin is
        /// built from other.InputPin, otherwise as a default SinkPin, and it is registered
        /// immediately.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, RealMakeStructureElement other )
        {
            if ( other != null )
            {
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            }
            else
            {
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            };
        }

        /// <summary>
        /// As in every constructor here, the base constructor runs before _VCL_InitMembers, so the
        /// pin is created only after the base part of the element exists.
        /// </summary>
        public RealMakeStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public RealMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public RealMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public RealMakeStructureElement( Vcl.IVclContainer container, string property_name, RealMakeStructureElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public RealMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
            _VCL_InitMembers( null, null );
        }

        public RealMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public RealMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, RealMakeStructureElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        ~RealMakeStructureElement()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// Tears down the pin with OWPinDispose, releases the field through DisposeElement, and
        /// only then runs base cleanup.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

            base.__INT_Disposed( disposing );
        }
    }
}
