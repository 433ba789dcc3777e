/*
 * Exposes native structure-building elements for 8, 16, 32 and 64 bit unsigned integers to .NET.
 * Internal LocalImports classes hold the DllImport entry points, and public wrappers for the 16,
 * 32 and 64 bit kinds derive from TypedMakeStructureElement. A wrapper's SetValue passes its value
 * and the handle from Get_Own_Handle to the matching native export. Each wrapper owns one SinkPin
 * field: constructors create and register it, the InputPin setter replaces it, and __INT_Disposed
 * releases it before the base class. A static constructor pairs each native class name with its
 * .NET type name.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the 8 bit element. Each takes the native instance handle as
    /// _Instance. SetLastError=true makes the runtime keep the native last-error code after every
    /// call, where Marshal.GetLastWin32Error can read it.
    /// </summary>
    internal class UInt8MakeStructureElement
    {
        /// <summary>
        /// Returns the instance's InputPin as a raw IntPtr handle, with no managed wrapper around
        /// it.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin") ]
        public static extern IntPtr SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin(IntPtr _Instance);
        /// <summary>
        /// Hands a pin handle to the native InputPin setter of the given instance.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin") ]
        public static extern void SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// Byte is an unsigned 8 bit type, so the full range 0 to 255 crosses the boundary with no
        /// conversion.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8") ]
        public static extern void SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8(IntPtr _Instance, Byte AValue);
    }
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Managed wrapper for the 16 bit element. ToolboxItem(false) keeps the class off the designer
    /// toolbox, and Description gives the text a designer shows for it.
    /// </summary>
    [ global::System.ComponentModel.ToolboxItem(false) ]
    [ global::System.ComponentModel.Description("16 bit Unsigned Integer Make Structure Element") ]
    public class UInt16MakeStructureElement : TypedMakeStructureElement
    {
        /// <summary>
        /// The runtime runs this once, before the first use of the type, so the name pairing exists
        /// before any instance is built.
        /// </summary>
        static UInt16MakeStructureElement()
        {
            // Passes the native class name first and the full .NET type name second. Both strings
            // are literal, so they must be edited together with any rename of either class.
            Vcl.TGlobalMap.RegisterVclName("TSLUInt16MakeStructureElement", "Ixvotix.SignalLab.UInt16MakeStructureElement");

        }
        /// <summary>
        /// Has no body. A call to it still makes the runtime run the static constructor first,
        /// which triggers the registration above.
        /// </summary>
        public static void ____ForceInit____(){}

        /// <summary>
        /// Holds this element's input pin. Every constructor sets it through _VCL_InitMembers, the
        /// InputPin setter replaces it, and __INT_Disposed releases it.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        /// <summary>
        /// DesignerSerializationVisibility.Visible makes designers serialize the pin.
        /// Browsable(true) shows it in a property grid, and Category files it under OpenWire.
        /// </summary>
        [ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
        [ global::System.ComponentModel.Description("The Unsigned Integer Input Pin of the element.") ]
        [ global::System.ComponentModel.Browsable(true) ]
        [ global::System.ComponentModel.Category("OpenWire") ]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set
            {
                // Captures the current pin before the field is handed to DisposeElement, so
                // OldValue can still be disposed once the new pin is in place.
                OpenWire.Proxy.SinkPin OldValue = InputPin;
                Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
                // Builds a new pin from the assigned value with this element and the name
                // InputPin, rather than storing value itself.
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                // Runs only after the replacement pin has been created and registered.
                OldValue.Dispose();
            }
        }

        /// <summary>
        /// Pushes one value, 0 to 65535, into the native element. The value keeps its UInt16 type
        /// all the way to the native call.
        /// </summary>
        public void SetValue( UInt16 AValue )
        {
            Ixvotix.SignalLab.LocalImports.UInt16MakeStructureElement.SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16( Get_Own_Handle(), AValue ) ;
        }

        #region VCL override

        /// <summary>
        /// Registers this element's own pin first, then defers to the base for whatever pins it
        /// registers.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Mirrors _VCL_RegisterPins: reports this pin as deleted, then lets the base do the same
        /// for its own pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Every constructor shares this method, so the pin is created in one place. When other is
        /// given, as in the constructors that copy from another element, the new pin is built from
        /// other.InputPin. Both paths register the pin, so after construction the field always
        /// holds a registered pin.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, UInt16MakeStructureElement other )
        {
            if( other != null )
            {
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                return;
            }

            // With no source element, the pin is built from only its owner and its name.
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        }

        /// <summary>
        /// Each constructor first runs the matching base constructor with the same arguments, then
        /// builds the pin, so the base part of the element exists before the pin refers to it
        /// through this.
        /// </summary>
        public UInt16MakeStructureElement() :
            base()
        {
            _VCL_InitMembers( null, null );

        }

        public UInt16MakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public UInt16MakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );

        }

        public UInt16MakeStructureElement( Vcl.IVclContainer container, string property_name, UInt16MakeStructureElement other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );

        }

        /// <summary>
        /// Binds to an existing native instance given by handle. The pin is still created here
        /// rather than read from the native side.
        /// </summary>
        public UInt16MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public UInt16MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UInt16MakeStructureElement other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public UInt16MakeStructureElement( IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which in the usual dispose pattern marks a call from
        /// the finalizer rather than from user code.
        /// </summary>
        ~UInt16MakeStructureElement()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Releases the pin before the base cleanup runs, so the derived part is gone before the
        /// base is torn down. OWPinDispose comes first, then DisposeElement on the field itself.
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
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Entry points for the 16 bit element. They are matched to the native exports by their exact
    /// EntryPoint strings, not by the C# method names.
    /// </summary>
    internal class UInt16MakeStructureElement
    {
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt16MakeStructureElement_o_GetProperty_o_InputPin") ]
        public static extern IntPtr SLStructure_o_TSLUInt16MakeStructureElement_o_GetProperty_o_InputPin(IntPtr _Instance);
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt16MakeStructureElement_o_SetProperty_o_InputPin") ]
        public static extern void SLStructure_o_TSLUInt16MakeStructureElement_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// UInt16 on the C# side keeps the width at 16 bits, so the wrapper's value passes with no
        /// narrowing or widening.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16") ]
        public static extern void SLStructure_o_TSLUInt16MakeStructureElement_o_Method_o_SetValue_o_UInt16(IntPtr _Instance, UInt16 AValue);
    }
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Same structure as the 16 bit wrapper, for 32 bit unsigned values, registered under its own
    /// native class name.
    /// </summary>
    [ global::System.ComponentModel.Description("Unsigned Integer Make Structure Element") ]
    [ global::System.ComponentModel.ToolboxItem(false) ]
    public class UnsignedMakeStructureElement : TypedMakeStructureElement
    {
        static UnsignedMakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLUnsignedMakeStructureElement", "Ixvotix.SignalLab.UnsignedMakeStructureElement");

        }
        public static void ____ForceInit____(){}

        /// <summary>
        /// Holds the input pin with the same lifecycle as in the other wrappers: built in
        /// _VCL_InitMembers, swapped by the setter, and released in __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [ global::System.ComponentModel.Description("The Unsigned Integer Input Pin of the element.") ]
        [ global::System.ComponentModel.Browsable(true) ]
        [ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
        [ global::System.ComponentModel.Category("OpenWire") ]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set
            {
                // Keeps the old pin so it can be disposed after the replacement is built and
                // registered.
                OpenWire.Proxy.SinkPin OldValue = InputPin;
                Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                OldValue.Dispose();
            }
        }

        /// <summary>
        /// Takes a UInt32, 0 to 4294967295. The export name says Cardinal while the C# signature
        /// uses UInt32, so both sides must stay 32 bits wide.
        /// </summary>
        public void SetValue( UInt32 AValue )
        {
            Ixvotix.SignalLab.LocalImports.UnsignedMakeStructureElement.SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal( Get_Own_Handle(), AValue ) ;
        }

        #region VCL override

        /// <summary>
        /// Registers this element's pin ahead of the base class's pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Marks this element's pin as deleted before the base does the same for its pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Copies from other.InputPin when a source element is given; otherwise it builds a fresh
        /// pin. Both paths register the result.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, UnsignedMakeStructureElement other )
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
        /// The parameterless constructor passes null for both container and source, so the pin
        /// comes from the no-source path.
        /// </summary>
        public UnsignedMakeStructureElement() :
            base()
        {
            _VCL_InitMembers( null, null );

        }

        public UnsignedMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public UnsignedMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );

        }

        public UnsignedMakeStructureElement( Vcl.IVclContainer container, string property_name, UnsignedMakeStructureElement other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );

        }

        public UnsignedMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public UnsignedMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UnsignedMakeStructureElement other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Binds to an existing native handle with no container, so _VCL_InitMembers gets null for
        /// both arguments.
        /// </summary>
        public UnsignedMakeStructureElement( IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Runs only if the object was not disposed explicitly and its finalization was not
        /// suppressed.
        /// </summary>
        ~UnsignedMakeStructureElement()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Disposes and releases the pin, then hands the rest of the cleanup to the base.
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
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Entry points for the 32 bit element, each taking the native instance handle as its first
    /// argument.
    /// </summary>
    internal class UnsignedMakeStructureElement
    {
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUnsignedMakeStructureElement_o_GetProperty_o_InputPin") ]
        public static extern IntPtr SLStructure_o_TSLUnsignedMakeStructureElement_o_GetProperty_o_InputPin(IntPtr _Instance);
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUnsignedMakeStructureElement_o_SetProperty_o_InputPin") ]
        public static extern void SLStructure_o_TSLUnsignedMakeStructureElement_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// A UInt32 here matches the 32 bit type named Cardinal in the export, so both must change
        /// together.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal") ]
        public static extern void SLStructure_o_TSLUnsignedMakeStructureElement_o_Method_o_SetValue_o_Cardinal(IntPtr _Instance, UInt32 AValue);
    }
}

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Wrapper for 64 bit unsigned values, built the same way as the 16 and 32 bit wrappers.
    /// </summary>
    [ global::System.ComponentModel.Description("64 bit Unsigned Integer Make Structure Element") ]
    [ global::System.ComponentModel.ToolboxItem(false) ]
    public class UInt64MakeStructureElement : TypedMakeStructureElement
    {
        static UInt64MakeStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLUInt64MakeStructureElement", "Ixvotix.SignalLab.UInt64MakeStructureElement");

        }
        public static void ____ForceInit____(){}

        /// <summary>
        /// The single input pin of the 64 bit element, created in every constructor and released in
        /// __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
        [ global::System.ComponentModel.Description("The 64 bit Unsigned Integer Input Pin of the element.") ]
        [ global::System.ComponentModel.Browsable(true) ]
        [ global::System.ComponentModel.Category("OpenWire") ]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            // Order matters here: capture the old pin, release the field, build and register the
            // new pin, then dispose the captured one.
            set
            {
                OpenWire.Proxy.SinkPin OldValue = InputPin;
                Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                OldValue.Dispose();
            }
        }

        /// <summary>
        /// Accepts values from 0 to 18446744073709551615 and passes them to the native call as a 64
        /// bit UInt64 with no conversion.
        /// </summary>
        public void SetValue( UInt64 AValue )
        {
            Ixvotix.SignalLab.LocalImports.UInt64MakeStructureElement.SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64( Get_Own_Handle(), AValue ) ;
        }

        #region VCL override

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
        /// Builds and registers the pin, seeded from other.InputPin when a source element is given.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, UInt64MakeStructureElement other )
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

        public UInt64MakeStructureElement() :
            base()
        {
            _VCL_InitMembers( null, null );

        }

        public UInt64MakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public UInt64MakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
        {
            _VCL_InitMembers( container, null );

        }

        public UInt64MakeStructureElement( Vcl.IVclContainer container, string property_name, UInt64MakeStructureElement other ) :
            base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );

        }

        public UInt64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public UInt64MakeStructureElement( Vcl.IVclContainer container, IntPtr handle, UInt64MakeStructureElement other ) :
            base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Binds to an existing native handle with no container and no source element.
        /// </summary>
        public UInt64MakeStructureElement( IntPtr handle ) :
            base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        ~UInt64MakeStructureElement()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Releases the pin before base.__INT_Disposed, so derived cleanup finishes first.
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
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Entry points for the 64 bit element, selected by their exact EntryPoint strings.
    /// </summary>
    internal class UInt64MakeStructureElement
    {
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt64MakeStructureElement_o_GetProperty_o_InputPin") ]
        public static extern IntPtr SLStructure_o_TSLUInt64MakeStructureElement_o_GetProperty_o_InputPin(IntPtr _Instance);
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt64MakeStructureElement_o_SetProperty_o_InputPin") ]
        public static extern void SLStructure_o_TSLUInt64MakeStructureElement_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        /// <summary>
        /// The UInt64 parameter keeps all 64 bits across the boundary.
        /// </summary>
        [ DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError=true, EntryPoint="SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64") ]
        public static extern void SLStructure_o_TSLUInt64MakeStructureElement_o_Method_o_SetValue_o_UInt64(IntPtr _Instance, UInt64 AValue);
    }
}
