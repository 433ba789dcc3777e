/*
 * Wraps a native structure element that receives Quaternion3D values and holds a single OpenWire
 * sink pin, InputPin. SetValue sends the quaternion to the native object through its own handle.
 * Every constructor runs its base constructor and then _VCL_InitMembers, which builds the pin,
 * from a copy source if one is given, and registers it. Pin registration goes derived-first, and
 * disposal removes the pin before the base class cleans up.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class QuaternionFloatMakeStructureElement : TypedMakeStructureElement
    {
        static QuaternionFloatMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLQuaternionFloatMakeStructureElement", "Ixvotix.SignalLab.QuaternionFloatMakeStructureElement"); 
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Passes the Quaternion3D struct by value to the native SetValue import, with
        /// Get_Own_Handle() as the target.
        /// </summary>
        public void SetValue( Ixvotix.SignalLab.Quaternion3D AValue )
        {
            LocalImports.QuaternionFloatMakeStructureElement.SLStructure_o_TSLQuaternionFloatMakeStructureElement_o_Method_o_SetValue_o_TQuaternion3D(Get_Own_Handle(), AValue );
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

            // Swaps in a new SinkPin that belongs to this element, carries the name InputPin and
            // wraps value, then registers it with OpenWire.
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

        /// <summary>
        /// This class's pin is registered first, then the base registers whatever pins it owns.
        /// </summary>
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
        /// Runs at the end of every constructor. With a copy source the pin is built from
        /// other.InputPin, and without one a default SinkPin is made. The result is registered
        /// right away in both cases.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, QuaternionFloatMakeStructureElement other )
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

        public QuaternionFloatMakeStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public QuaternionFloatMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public QuaternionFloatMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public QuaternionFloatMakeStructureElement( Vcl.IVclContainer container, string property_name, QuaternionFloatMakeStructureElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Wraps an existing native handle. With no copy source, the pin starts as a default
        /// SinkPin.
        /// </summary>
        public QuaternionFloatMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
            _VCL_InitMembers( null, null );
        }

        public QuaternionFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public QuaternionFloatMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, QuaternionFloatMakeStructureElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        ~QuaternionFloatMakeStructureElement()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// The pin is disposed on the OpenWire side and then released through DisposeElement, both
        /// before base.__INT_Disposed, so the base never runs with this pin still live.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

            VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

            base.__INT_Disposed( disposing );
        }
    }
}
