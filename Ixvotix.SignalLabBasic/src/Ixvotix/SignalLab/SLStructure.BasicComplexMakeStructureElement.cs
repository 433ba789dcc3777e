/*
 * Wraps a native structure element as a managed component whose only managed-side state is one
 * OpenWire sink pin, InputPin. Every constructor runs its base constructor and then
 * _VCL_InitMembers, so the pin exists and is registered once construction ends. Pins are
 * registered and unregistered derived-first, then base. Disposal tears the pin down before the
 * base cleanup. The class has no SetValue; the complex subclasses add one and inherit this pin.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class BasicComplexMakeStructureElement : TypedMakeStructureElement
    {
        /// <summary>
        /// Runs once per type, before first use, and records the name
        /// TSLBasicComplexMakeStructureElement against this type's full managed name in TGlobalMap.
        /// </summary>
        static BasicComplexMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicComplexMakeStructureElement", "Ixvotix.SignalLab.BasicComplexMakeStructureElement"); 
        }

        /// <summary>
        /// Has no body, but calling it still makes the runtime run the static constructor first, so
        /// the name registration can be forced before any instance exists.
        /// </summary>
        public static void ____ForceInit____()
        {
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

            // Builds a new SinkPin owned by this element, named InputPin and based on value, and
            // registers it. Only then is the pin it replaced disposed, so the field never holds a
            // disposed pin.
            set
            {
                OpenWire.Proxy.SinkPin oldvalue = this.InputPin;
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref oldvalue );
            }
        }

        OpenWire.Proxy.SinkPin __m_VCL_InputPin;

        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// If other is set, the new pin is built from other.InputPin; otherwise a default pin is
        /// created. Both branches register the pin at once.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, BasicComplexMakeStructureElement other )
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

        public BasicComplexMakeStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public BasicComplexMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicComplexMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicComplexMakeStructureElement( Vcl.IVclContainer container, string property_name, BasicComplexMakeStructureElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public BasicComplexMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
            _VCL_InitMembers( null, null );
        }

        public BasicComplexMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicComplexMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, BasicComplexMakeStructureElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        ~BasicComplexMakeStructureElement()
        {
            this.Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

            VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

            base.__INT_Disposed( disposing );
        }
    }
}
