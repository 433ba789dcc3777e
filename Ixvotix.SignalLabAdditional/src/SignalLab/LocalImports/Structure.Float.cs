/*
 * Exposes a native make-structure element for 32 bit Single values to .NET. An internal
 * LocalImports class declares the native exports. The public wrapper derives from
 * TypedMakeStructureElement and sends values through SetValue together with the handle from
 * Get_Own_Handle. It owns one registered SinkPin: constructors build it, the InputPin setter swaps
 * it, and __INT_Disposed releases it before the base class cleans up.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Declarations for the Single element. SetLastError=true keeps the native last-error code
    /// available after each call.
    /// </summary>
    internal class FloatMakeStructureElement
    {
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin") ]
        public static extern IntPtr SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin(IntPtr _Instance);
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin") ]
        public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// Single is a 4 byte IEEE float, so values such as 1.5f or NaN pass with no conversion.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single") ]
        public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single(IntPtr _Instance, Single AValue);
    }
}


namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Wrapper for Single values. ToolboxItem(false) keeps it off the designer toolbox.
    /// </summary>
    [ global::System.ComponentModel.Description("Float(Single) Make Structure Element") ]
    [ global::System.ComponentModel.ToolboxItem(false) ]
    public class FloatMakeStructureElement : TypedMakeStructureElement
    {
        /// <summary>
        /// Runs once before the first use of the type and pairs the native class name with this
        /// .NET type name.
        /// </summary>
        static FloatMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLFloatMakeStructureElement", "Ixvotix.SignalLab.FloatMakeStructureElement");

        }
        /// <summary>
        /// A call to this empty method forces the static constructor to run if it has not already.
        /// </summary>
        public static void ____ForceInit____(){}

        /// <summary>
        /// The element's only input pin. It is set in every constructor and released in
        /// __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
        [ global::System.ComponentModel.Description("The Float(Single) Input Pin of the element.") ]
        [ global::System.ComponentModel.Browsable(true) ]
        [ global::System.ComponentModel.Category("OpenWire") ]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set
            {
                // Keeps the previous pin so it can be disposed after the new pin is built from
                // value and registered.
                OpenWire.Proxy.SinkPin OldValue = InputPin;
                Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                OldValue.Dispose();
            }
        }

        /// <summary>
        /// Forwards a Single to the native element. A double argument must be narrowed explicitly
        /// by the caller, because C# has no implicit conversion from double to float.
        /// </summary>
        public void SetValue( Single AValue )
        {
            Ixvotix.SignalLab.LocalImports.FloatMakeStructureElement.SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single( Get_Own_Handle(), AValue ) ;
        }

        #region VCL override

        /// <summary>
        /// Registers the own pin, then lets the base register its pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// When a source element is given, its InputPin seeds the new pin; otherwise a fresh pin is
        /// made. The pin is registered in both cases.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, FloatMakeStructureElement other )
        {
            if( other != null )
            {
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                return;
            }

            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        }

        /// <summary>
        /// Each constructor calls the matching base constructor first and then creates the pin
        /// through _VCL_InitMembers.
        /// </summary>
        public FloatMakeStructureElement() :
            base()
        {
            _VCL_InitMembers( null, null );

        }

        public FloatMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public FloatMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );

        }

        public FloatMakeStructureElement( Vcl.IVclContainer container, string property_name, FloatMakeStructureElement other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );

        }

        public FloatMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public FloatMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, FloatMakeStructureElement other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public FloatMakeStructureElement( IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Reached only from the finalizer. Dispose(false) marks that path in the usual dispose
        /// pattern.
        /// </summary>
        ~FloatMakeStructureElement()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Disposes and releases the pin before the base class runs its own cleanup.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
            base.__INT_Disposed( disposing );
        }

        #endregion VCL override

    }
}
