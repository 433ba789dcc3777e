/*
 * Gives the complex-signal generator level a single output source pin on top of the buffer
 * generator base. _VCL_InitializeDefaults builds the pin after the inherited set-up. The pin takes
 * part in registration through the two register overrides and is unregistered and disposed in
 * __INT_Disposed before the base class cleans up.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for Complex signal generators.")]
    public class CommonComplexGen : Ixvotix.SignalLab.CommonBufferGen
    {
        static CommonComplexGen()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCommonComplexGen", "Ixvotix.SignalLab.CommonComplexGen");
        }

        public static void ____ForceInit____()
        {
        }

        [System.ComponentModel.Description("The Complex output pin of the generator.")]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin { 
            get
            {
                return __m_VCL_OutputPin;
            }
            set
            {
                // The old pin is disposed only after the new one, wrapping the assigned value, has
                // been created and registered.
                OpenWire.Proxy.SourcePin Old = OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
                Old.Dispose();
            }
        }
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
            base._VCL_RegisterPins();
        }
        /// <summary>
        /// Deletes this level's pin registration before the base class removes its own.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
            base._VCL_UnRegisterPins();
        }
        /// <summary>Initializes a new instance of the <c><see langword="CommonComplexGen" /></c> class.</summary>
        public CommonComplexGen() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {
            _VCL_InitializeDefaults(false,false);
        }

        /// <summary>
        /// The update counter is raised just for the defaults set-up. A non-null root turns the
        /// flag on.
        /// </summary>
        public CommonComplexGen(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InUpdate--;
        }

        public CommonComplexGen(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(container == null),false);
            m_InUpdate--;
        }

        public CommonComplexGen(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {
            _VCL_InitializeDefaults(FormInitSection,false);
        }

        /// <summary>
        /// Raises m_InLayerUpdate rather than m_InUpdate around the set-up. The flag passed on
        /// comes from whether root is non-null.
        /// </summary>
        public CommonComplexGen(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Does no set-up. It is used when a caller chains here and initializes defaults on its
        /// own.
        /// </summary>
        protected CommonComplexGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            // Inherited defaults come first, with Opened forced to true, so the base state exists
            // before the pin is attached.
            base._VCL_InitializeDefaults(FormInitSection,true);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
        }
        ~CommonComplexGen()
        {
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Runs whether or not disposing is true. The pin is unregistered, disposed and
            // released from the field, and only then is the base disposed.
            OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
            OutputPin.Dispose();
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
