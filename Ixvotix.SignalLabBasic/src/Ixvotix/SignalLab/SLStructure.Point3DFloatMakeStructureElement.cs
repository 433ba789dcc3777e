/*
 * Wraps a native structure element that receives Point3D values and owns one OpenWire sink pin,
 * InputPin. SetValue passes the point to the native object by handle. Constructors run their base
 * constructor and then _VCL_InitMembers, which creates and registers the pin, copying from another
 * element when one is given. Pins are registered and unregistered derived-first, and disposal
 * releases the pin before calling the base.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class Point3DFloatMakeStructureElement : TypedMakeStructureElement
    {
        static Point3DFloatMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLPoint3DFloatMakeStructureElement", "Ixvotix.SignalLab.Point3DFloatMakeStructureElement");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// The Point3D struct is sent by value to the native SetValue import, addressed by
        /// Get_Own_Handle().
        /// </summary>
        public void SetValue( Ixvotix.SignalLab.Point3D AValue )
        {
            LocalImports.Point3DFloatMakeStructureElement.SLStructure_o_TSLPoint3DFloatMakeStructureElement_o_Method_o_SetValue_o_TPoint3D(Get_Own_Handle(), AValue );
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

            // Replaces the current pin with a new SinkPin owned by this element, named InputPin
            // and built from value, then registers the replacement.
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
        /// OWPinDeleted is reported for this class's pin before the base unregisters its own pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Called from every constructor after the base constructor. A non-null other makes the pin
        /// start from other.InputPin; otherwise it starts as a blank SinkPin. Either way it is
        /// registered at once.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, Point3DFloatMakeStructureElement other )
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

        public Point3DFloatMakeStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public Point3DFloatMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public Point3DFloatMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public Point3DFloatMakeStructureElement( Vcl.IVclContainer container, string property_name, Point3DFloatMakeStructureElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public Point3DFloatMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
            _VCL_InitMembers( null, null );
        }

        public Point3DFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        /// <summary>
        /// In the handle-based copy constructor, the base receives both the handle and other, and
        /// the pin is copied from other.InputPin.
        /// </summary>
        public Point3DFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, Point3DFloatMakeStructureElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        ~Point3DFloatMakeStructureElement()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// OWPinDispose runs while the field still holds the pin. DisposeElement then releases it
        /// through the reference, and base cleanup comes last.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

            base.__INT_Disposed( disposing );
        }
    }
}
