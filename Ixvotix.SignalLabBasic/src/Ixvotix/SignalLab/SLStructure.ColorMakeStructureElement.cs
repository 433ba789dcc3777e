/*
 * Wraps a native structure element that takes a System.Drawing.Color and exposes one OpenWire sink
 * pin, InputPin. SetValue forwards the color straight to the imported native SetValue entry point,
 * together with this object's own handle. Each constructor runs its base constructor first and
 * then _VCL_InitMembers, so the pin is created and registered before the constructor returns.
 * Disposal releases the pin before the base class cleans up.
 */
using System;
using Vcl;
using System.Drawing;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ColorMakeStructureElement : TypedMakeStructureElement
    {
        static ColorMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLColorMakeStructureElement", "Ixvotix.SignalLab.ColorMakeStructureElement");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// No conversion happens here: AValue goes to the native call as is, and Get_Own_Handle()
        /// names the target object.
        /// </summary>
        public void SetValue( System.Drawing.Color AValue )
        {
            LocalImports.ColorMakeStructureElement.SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor(Get_Own_Handle(), AValue );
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

            set
            {
                OpenWire.Proxy.SinkPin oldvalue = this.InputPin;
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref oldvalue );
            }
        }

        OpenWire.Proxy.SinkPin __m_VCL_InputPin;

        /// <summary>
        /// Registers this class's pin before the base registers its own. _VCL_UnRegisterPins below
        /// keeps the same derived-then-base order.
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

        void _VCL_InitMembers( Vcl.IVclContainer container, ColorMakeStructureElement other )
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
        /// The parameterless and handle-only constructors pass null for both container and copy
        /// source, so they always start with a fresh default pin.
        /// </summary>
        public ColorMakeStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public ColorMakeStructureElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name, ColorMakeStructureElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ColorMakeStructureElement( System.IntPtr handle ) : base ( handle )
        {
            _VCL_InitMembers( null, null );
        }

        public ColorMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public ColorMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, ColorMakeStructureElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// The finalizer passes false to Dispose, which marks cleanup reached from finalization
        /// rather than from an explicit Dispose call.
        /// </summary>
        ~ColorMakeStructureElement()
        {
            this.Dispose( false );
        }

        /// <summary>
        /// Disposes the pin through OpenWire first, then releases the field through DisposeElement.
        /// Only after that does the base class clean up, so the pin is gone before the element's
        /// own teardown.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );

			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

            base.__INT_Disposed( disposing );
        }
    }
}
