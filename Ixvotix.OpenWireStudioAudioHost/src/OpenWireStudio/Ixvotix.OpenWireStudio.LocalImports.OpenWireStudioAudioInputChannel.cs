/*
 * Wraps a native input channel as a .NET component with one sink pin, InputPin, that OpenWire can
 * connect to. Every constructor runs the base constructor and then _VCL_InitMembers. That method
 * creates the pin, copying from another channel when one is given, and registers it with Pin. The
 * pin is registered again through _VCL_RegisterPins, unregistered through _VCL_UnRegisterPins, and
 * disposed through __INT_Disposed before the base class state. The static constructor maps the
 * native class name to this type, and the second class declares the native entry points that read
 * and write the pin by instance handle.
 */
#pragma warning disable 114, 108
using System;
using OpenWire;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.OpenWireStudio
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("External Audio input OpenWire Studio channel class")]
    public class OpenWireStudioAudioInputChannel : OpenWireStudioInputChannel
    {
        /// <summary>
        /// Sink pin behind InputPin. Each constructor sets it through _VCL_InitMembers, and the
        /// setter replaces it as a whole rather than changing it in place.
        /// </summary>
        private SinkPin __m_VCL_InputPin;

        #region Designer Properties
        
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The input pin of the channel")]
        public virtual SinkPin InputPin {
            get {
                return __m_VCL_InputPin;
            }
            set {
                // Holds the outgoing pin so it is disposed only after the replacement has been
                // built from value and registered.
                SinkPin loc_value = InputPin;
                VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
                // The field gets a new pin seeded from value, never the caller's object itself, so
                // the channel keeps its own pin instance.
                __m_VCL_InputPin = new SinkPin( this, "InputPin", value );
                Pin.OWPinRegister( __m_VCL_InputPin );
                loc_value.Dispose();
            }
        }
        #endregion
        #region Method Dispatcher
        #region Properties Methods

        #endregion Properties Methods
        #region Event Methods


        #endregion Event Methods
        #region Standard Methods

        #endregion Standard Methods
        #endregion Method Dispatcher
        public override void _VCL_RegisterPins()
        {
            // Registers this class's pin before the base class registers its own.
            // _VCL_UnRegisterPins below follows the same order with OWPinDeleted.
            Pin.OWPinRegister( __m_VCL_InputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// A null other gives a fresh, empty pin. A non-null other, passed by the copying
        /// constructors, seeds the new pin from other.InputPin. The pin is registered right after
        /// it is created on both paths.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioAudioInputChannel other )
        {
            if(other == null) {
                __m_VCL_InputPin = new SinkPin( this, "InputPin" );
                Pin.OWPinRegister( __m_VCL_InputPin );
                return;
            }
            __m_VCL_InputPin = new SinkPin( this, "InputPin", other.InputPin );
            Pin.OWPinRegister( __m_VCL_InputPin );
        }

        #region Constructors / Destructors
        public OpenWireStudioAudioInputChannel()
        : base()
        {
            _VCL_InitMembers( null, null );
        }

        public OpenWireStudioAudioInputChannel(Vcl.IVclContainer container)
        : base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioInputChannel(Vcl.IVclContainer container, System.String property_name)
        : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioInputChannel(Vcl.IVclContainer container, System.String property_name, OpenWireStudioAudioInputChannel other)
        : base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        public OpenWireStudioAudioInputChannel(Vcl.IVclContainer container, System.IntPtr handle)
        : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioInputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioAudioInputChannel other)
        : base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        public OpenWireStudioAudioInputChannel(System.IntPtr handle)
        : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        #endregion Constructors / Destructors
        #region Destructor;
        /// <summary>
        /// Passes false so the dispose logic can tell it is running from finalization rather than
        /// from an explicit Dispose call.
        /// </summary>
        ~OpenWireStudioAudioInputChannel()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The pin is released through Pin and then DisposeElement before the base class runs
            // its disposal. This is the reverse of construction, where the base constructor
            // finishes before the pin exists.
            Pin.OWPinDispose( __m_VCL_InputPin );
	        VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
            base.__INT_Disposed( disposing );
        }
        #endregion
        #region Properties

        #endregion Properties
        static OpenWireStudioAudioInputChannel() {
            // Maps the native class name to this .NET type name in the global map. It runs once,
            // on first use of the type.
            Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioAudioInputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioAudioInputChannel" );
        }

        /// <summary>
        /// Has no body, but calling it still triggers the static constructor above.
        /// ModuleInitializer.Run relies on this to get the name registered early.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
    }
}

namespace Ixvotix.OpenWireStudio.LocalImports
{
    using OpenWire.Proxy;

    class OpenWireStudioAudioInputChannel
    {
        #region External Methods
        /// <summary>
        /// Native getter and setter for the pin, keyed by the native instance pointer and resolved
        /// in the library named by Package.VSPackageName. SetLastError lets callers read the native
        /// error code through Marshal.GetLastWin32Error after a call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(OpenWireStudioAudioHost.Package.VSPackageName, SetLastError = true)]
        public static extern System.IntPtr OpenWireStudioAudioChannels_o_TOpenWireStudioAudioInputChannel_o_GetProperty_o_InputPin( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport(OpenWireStudioAudioHost.Package.VSPackageName, SetLastError = true)]
        public static extern void OpenWireStudioAudioChannels_o_TOpenWireStudioAudioInputChannel_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );
        
        #endregion External Methods
    }
}
