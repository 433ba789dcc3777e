/*
 * Adds one output source pin to the buffer generator base and manages the pin's lifetime.
 * _VCL_InitializeDefaults creates and registers the pin after the inherited set-up. The
 * _VCL_RegisterPins and _VCL_UnRegisterPins overrides register or delete it, and __INT_Disposed
 * tears it down before the base class releases its own resources. The LocalImports class holds
 * native entry points that read and write the pin by object handle.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for Binary(Raw) signal generators.")]
    public class CommonBlockGen : Ixvotix.SignalLab.CommonBufferGen
    {
        static CommonBlockGen()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCommonBlockGen", "Ixvotix.SignalLab.CommonBlockGen");
        }

        public static void ____ForceInit____()
        {
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The output pin of the component.")]
        [System.ComponentModel.Category("OpenWire")]
        public virtual OpenWire.Proxy.SourcePin OutputPin { 
            get
            {
                return __m_VCL_OutputPin;
            }
            set
            {
                // Keeps the current pin so it is disposed only after its replacement, built from
                // the assigned value, is in place and registered.
                OpenWire.Proxy.SourcePin Old = OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
                Old.Dispose();
            }
        }
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Registers this level's pin and then lets the base class register its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
            base._VCL_RegisterPins();
        }
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
            base._VCL_UnRegisterPins();
        }
        /// <summary>Initializes a new instance of the <c><see langword="CommonBlockGen" /></c> class.</summary>
        public CommonBlockGen() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {
            _VCL_InitializeDefaults(false,false);
        }

        /// <summary>
        /// The update counter is raised only while defaults are applied. A non-null root is passed
        /// on as the flag for _VCL_InitializeDefaults.
        /// </summary>
        public CommonBlockGen(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InUpdate--;
        }

        public CommonBlockGen(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(container == null),false);
            m_InUpdate--;
        }

        public CommonBlockGen(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {
            _VCL_InitializeDefaults(FormInitSection,false);
        }

        public CommonBlockGen(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Runs no defaults set-up here. A caller that chains to this constructor must initialize
        /// defaults itself, for example by calling _VCL_InitializeDefaults.
        /// </summary>
        protected CommonBlockGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            // The inherited set-up runs first and always receives true for Opened, whatever value
            // this level was given.
            base._VCL_InitializeDefaults(FormInitSection,true);
            // Releases any pin an earlier call left in the field before a fresh one is made and
            // registered.
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
        }
        ~CommonBlockGen()
        {
            // Finalization passes false for disposing to the shared dispose path.
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Order matters: the pin is removed from registration before it is disposed, and the
            // base class is released last.
            OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
            OutputPin.Dispose();
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonBlockGen
    {
        /// <summary>
        /// Native accessors that take the object handle and exchange the pin as a raw pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern System.IntPtr SLCommonGen_o_TSLCommonBlockGen_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLCommonBlockGen_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
