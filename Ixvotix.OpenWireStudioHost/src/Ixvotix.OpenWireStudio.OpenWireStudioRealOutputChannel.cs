/*
 * Adds one OpenWire source pin for real-valued buffer data to the output channel. Every
 * constructor first runs the base constructor, then creates and registers this pin, taking another
 * channel's pin as its source when copying. The pin registers and unregisters together with the
 * pins of the base classes. It is released through OWPinDispose and DisposeElement when the
 * channel is disposed or finalized.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.OpenWireStudio
{
    namespace LocalImports
    {
        internal class OpenWireStudioRealOutputChannel
        {
            /// <summary>
            /// Native entry points to read and write the OutputPin of the native instance, with
            /// pins passed as pointers.
            /// </summary>
            [DllImport(Ixvotix.OpenWireStudioHost.Package.VSPackageName, CallingConvention=CallingConvention.StdCall, SetLastError=true )]
            public static extern IntPtr OpenWireStudio_o_TOpenWireStudioRealOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
            [DllImport(Ixvotix.OpenWireStudioHost.Package.VSPackageName, CallingConvention=CallingConvention.StdCall, SetLastError=true )]
            public static extern void OpenWireStudio_o_TOpenWireStudioRealOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
        }
    }
    [DescriptionAttribute("External Real Buffer output OpenWire Studio channel class")]
    [ToolboxItem(false)]
    public class OpenWireStudioRealOutputChannel : OpenWireStudioOutputChannel
    {
        /// <summary>
        /// Pin owned by this channel; each constructor assigns it through _VCL_InitMembers.
        /// </summary>
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

        static OpenWireStudioRealOutputChannel()
        {
           Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioRealOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioRealOutputChannel");
        }
        public new static void ____ForceInit____() {}
        [Browsable(true)]
        [Category("OpenWire")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DescriptionAttribute("The Real(double) buffer data output pin of the channel")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            // Returns the pin held in the field, which every constructor creates before the object
            // is used.
            get {  return __m_VCL_OutputPin; }
            set
            {
                OpenWire.Proxy.SourcePin __prev_value = this.OutputPin;
                Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
                __prev_value.Dispose();
            }
        }
        /// <summary>
        /// This pin is registered before the base class registers its pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
            base._VCL_RegisterPins();
        }
        /// <summary>
        /// Unregistration runs in the same order as registration: this pin is marked deleted, then
        /// the base class handles its pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Copy constructors build the pin from other's OutputPin; the others build an unbound one.
        /// Both branches register it straight away.
        /// </summary>
        void _VCL_InitMembers(IVclContainer container, OpenWireStudioRealOutputChannel other)
        {
            if(other != null)
            {
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", other.OutputPin);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
            }
            else
            {
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
            }
        }
        public OpenWireStudioRealOutputChannel() : base()
        { 
            _VCL_InitMembers(null, null);
        }
        public OpenWireStudioRealOutputChannel(IVclContainer container) : base(container)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioRealOutputChannel(IVclContainer container, string property_name) : base(container, property_name)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioRealOutputChannel(IVclContainer container, string property_name, OpenWireStudioRealOutputChannel other) : base(container, property_name, other)
        { 
            _VCL_InitMembers(container, other);
        }
        public OpenWireStudioRealOutputChannel(IVclContainer container, System.IntPtr handle) : base(container, handle)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioRealOutputChannel(IVclContainer container, System.IntPtr handle, OpenWireStudioRealOutputChannel other) : base(container, handle, other)
        { 
            _VCL_InitMembers(container, other);
        }
        public OpenWireStudioRealOutputChannel(System.IntPtr handle) : base(handle)
        { 
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// The finalizer calls Dispose(false), so the disposal path knows it runs during
        /// finalization.
        /// </summary>
        ~OpenWireStudioRealOutputChannel()
        {
            Dispose( false );
        }
        /// <summary>
        /// Disposes the pin through OpenWire, then releases the field, then defers to the base
        /// class.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
            base.__INT_Disposed(disposing);
        }

    }
}
