/*
 * Wraps a native real-valued (double) filter as a designer component with one OpenWire source pin
 * and one sink pin. Construction maps the native type name to this class once. It then runs
 * _VCL_InitializeDefaults, which does base setup before creating and registering both pins. Pin
 * registration and removal run alongside the base class's own. Disposal unregisters the pins
 * before disposing them and then hands off to the base.
 */
using System;
using System.ComponentModel;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.SignalLab
{
    // <summary>Base abstract class for Real(Double) data filters.</summary>
    [Description("Base abstract class for Real(Double) data filters.")]
    [ToolboxItem(false)]
    public partial class CommonRealFilter : Ixvotix.SignalLab.CommonFilter
    {
        /// <summary>
        /// Runs once before the type is first used, registering the native-to-managed name mapping.
        /// </summary>
        static CommonRealFilter()
        {
            TGlobalMap.RegisterVclName("TSLCommonRealFilter", "Ixvotix.SignalLab.CommonRealFilter");
        }

        /// <summary>
        /// Has an empty body; calling it forces the static constructor to run without creating an
        /// instance.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        private SourcePin __m_VCL_OutputPin;
        [Browsable(true)]
        [Category("OpenWire")]
        [Description("The Real(double) data output pin of the filter.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get { return __m_VCL_OutputPin; }
            // Keeps a reference to the current pin and disposes it only after the new pin,
            // wrapping value, exists and is registered.
            set
            {
                OpenWire.Proxy.SourcePin OldPin = OutputPin;
                VclProperty.DisposeElement(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((Pin)OutputPin);
                OldPin.Dispose();
            }
        }

        private SinkPin __m_VCL_InputPin;
        [Browsable(true)]
        [Category("OpenWire")]
        [Description("The Real(double) Input Pin of the filter.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            // Uses the same replacement order as OutputPin, for the input side.
            set
            {
                OpenWire.Proxy.SinkPin OldPin = InputPin;
                VclProperty.DisposeElement(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((Pin)InputPin);
                OldPin.Dispose();
            }
        }

        /// <summary>
        /// Registers both of this class's pins before delegating to the base; _VCL_UnRegisterPins
        /// mirrors this order when removing them.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister((Pin)OutputPin);
            OpenWire.Proxy.Pin.OWPinRegister((Pin)InputPin);
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted((Pin)OutputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((Pin)InputPin);
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Passes from_default true to the base and applies defaults as a non-form init.
        /// </summary>
        public CommonRealFilter()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public CommonRealFilter(IComponent root)
            : base(null, root, false)
        {
            // The m_InUpdate increment and decrement bracket initialisation, so the counter
            // returns to its prior value; a non-null root selects form init.
            ++m_InUpdate;
            _VCL_InitializeDefaults((root != null), false);
            --m_InUpdate;
        }

        public CommonRealFilter(IContainer container)
            : base(container, null, false)
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults((container != null), false);
            --m_InUpdate;
        }

        public CommonRealFilter(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        public CommonRealFilter(IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            // Brackets initialisation with m_InLayerUpdate instead of m_InUpdate.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults((root != null), false);
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Skips initialisation. CommonTapsFilter chains here and then sets up the pins through its
        /// own _VCL_InitializeDefaults, which calls this class's version via base.
        /// </summary>
        protected CommonRealFilter(IContainer container, IComponent root, bool from_default)
            : base(container, root, from_default)
        {
        }

        /// <summary>
        /// Calls the base setup with Opened true, then disposes, recreates and registers each pin
        /// in turn. Being non-virtual, it runs only from this class's constructors or through base
        /// from a subclass.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true);
            VclProperty.DisposeElement(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister((Pin)OutputPin);
            VclProperty.DisposeElement(ref __m_VCL_InputPin);
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister((Pin)InputPin);
        }

        /// <summary>
        /// Routes finalisation through Dispose with disposing false.
        /// </summary>
        ~CommonRealFilter()
        {
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Removes each pin from OpenWire before disposing it, then lets the base class finish.
            OpenWire.Proxy.Pin.OWPinDeleted((Pin)OutputPin);
            OutputPin.Dispose();
            OpenWire.Proxy.Pin.OWPinDeleted((Pin)InputPin);
            InputPin.Dispose();
            VclProperty.DisposeElement(ref __m_VCL_OutputPin);
            VclProperty.DisposeElement(ref __m_VCL_InputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
