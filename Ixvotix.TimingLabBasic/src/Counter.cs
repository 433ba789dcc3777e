/*
 * Wraps a native counter as a designer component whose count is delivered through the Result event
 * and OutputPin. The constructors and MakeVCLInstance run _VCL_InitializeDefaults, which loads the
 * package, opens the native "TTLCounter" object, creates the event dispatcher and registers a
 * fresh output pin. Event subscriptions update a stored managed delegate and report it to the
 * dispatcher with the native handle. Release and disposal clear that native reference before the
 * dispatcher is dropped. Some constructors raise m_InUpdate around initialisation, which changes
 * the flag that OpenVcl receives.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix
{
    namespace TimingLab
    {
        [Description("Counts events.")]
        [Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design")]
        [ToolboxItem(true)]
        [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.TimingLabBasic.Counter.bmp")]
        [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
        public class Counter : Ixvotix.TimingLab.BasicClockedSynchronizedFilter<Int64>
        {
            /// <summary>
            /// Records the native class name "TTLCounter" against this managed type name in the
            /// global map.
            /// </summary>
            static Counter()
            {
                Vcl.TGlobalMap.RegisterVclName("TTLCounter", "Ixvotix.TimingLab.Counter");
            }

            /// <summary>
            /// Hides the base method of the same name. Calling it forces this type's static
            /// constructor to run.
            /// </summary>
            public new static void ____ForceInit____()
            {
            }

            [Description("Occurs when the count is calculated.")]
            public event BasicLab.Int64Notify Result
            {
                add
                {
                    // The handler is combined into the stored multicast delegate first, so AddReff
                    // receives the full combined set together with the native handle.
                    m_VCL_OnResult.Value += value;
                    m_VCL_OnResult.Dispatch.AddReff(this.Get_Own_Handle(), m_VCL_OnResult.Value);
                }

                remove
                {
                    // When the last handler is removed, Value becomes null before RemoveReff sees
                    // it.
                    m_VCL_OnResult.Value -= value;
                    m_VCL_OnResult.Dispatch.RemoveReff(this.Get_Own_Handle(), m_VCL_OnResult.Value);
                }
            }

            /// <summary>
            /// Re-checks the event's native reference against the current delegate only when a
            /// native handle exists. The base then restores its own stored settings.
            /// </summary>
            public override void VCL_PopulateFromStorage()
            {
                IntPtr handle = this.Get_Own_Handle();
                if (handle != IntPtr.Zero)
                    m_VCL_OnResult.Dispatch.CheckReff(handle, m_VCL_OnResult.Value);

                base.VCL_PopulateFromStorage();
            }

            [Browsable(true)]
            [Description("The output pin of the component.")]
            [Category("OpenWire")]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            virtual public OpenWire.Proxy.SourcePin OutputPin
            {
                get
                {
                    return (m_VCL_OutputPin);
                }

                set
                {
                    // Keeps the old pin in a local, so the replacement is built and registered
                    // before the old pin is disposed at the end.
                    OpenWire.Proxy.SourcePin Empty = OutputPin;
                    m_VCL_OutputPin = null;
                    m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                    OpenWire.Proxy.Pin.OWPinRegister(m_VCL_OutputPin);
                    Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref Empty);
                }
            }

            public void Reset()
            {
                // Forwards to the native reset using this component's own handle.
                TimingLab.LocalImports.Counter.TLCounter_o_TTLCounter_o_Method_o_Reset(Get_Own_Handle());
            }

            public override void _VCL_RegisterPins()
            {
                // Registers this class's pin before the base registers its own.
                // _VCL_UnRegisterPins below follows the same order.
                OpenWire.Proxy.Pin.OWPinRegister(m_VCL_OutputPin);
                base._VCL_RegisterPins();
            }

            public override void _VCL_UnRegisterPins()
            {
                OpenWire.Proxy.Pin.OWPinDeleted(m_VCL_OutputPin);
                base._VCL_UnRegisterPins();
            }

            public override void MakeVCLInstance(bool FromAddRange)
            {
                // Does anything only outside an m_InUpdate bracket. Unless the call comes from an
                // add-range batch, it then also drops the internal temporary storage.
                if (m_InUpdate == 0)
                {
                    _VCL_InitializeDefaults(false, false);

                    if (!FromAddRange)
                        this.VCL_DestroyIntStorage();
                }
            }

            /// <summary>
            /// The only public constructor that passes from_default = true to the base.
            /// </summary>
            public Counter() :
              base(null, null, true)
            {
                _VCL_InitializeDefaults(false, false);
            }

            public Counter(System.ComponentModel.IComponent root) :
              base(null, root, false)
            {
                // Raising m_InUpdate makes OpenVcl's third flag false unless m_FromDesignMode is
                // set. FormInitSection is true when a root is given.
                m_InUpdate++;
                _VCL_InitializeDefaults(root != null, false);
                m_InUpdate--;
            }

            public Counter(System.ComponentModel.IContainer container) :
              base(container, null, false)
            {
                m_InUpdate++;
                _VCL_InitializeDefaults(container != null, false);
                m_InUpdate--;
            }

            public Counter(bool FormInitSection) :
              base(null, null, false)
            {
                _VCL_InitializeDefaults(FormInitSection, false);
            }

            public Counter(System.ComponentModel.IComponent root, bool FormInitSection) :
              base(null, root, false)
            {
                // Brackets initialisation with m_InLayerUpdate instead of m_InUpdate, and derives
                // the init-section flag from root != null.
                m_InLayerUpdate++;
                _VCL_InitializeDefaults(root != null, false);
                m_InLayerUpdate--;
            }

            /// <summary>
            /// Unlike the other constructors, this one does not call _VCL_InitializeDefaults.
            /// </summary>
            protected Counter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
              base(container, root, from_default)
            {
            }

            private static IntPtr _LoadVCLLibrary_()
            {
                // Only the call's side effect is used; the returned package handle is ignored by
                // the caller.
                return Ixvotix.TimingLabBasic.Package.Get_Package();
            }

            /// <summary>
            /// Order matters. The package is loaded, then the native object is opened as TTLCounter
            /// unless Opened is set, and only then does the base initialise, with Opened = true.
            /// After that a new dispatcher is attached and any earlier pin is disposed before a new
            /// one is created and registered, so repeated calls such as MakeVCLInstance do not keep
            /// the previous pin.
            /// </summary>
            protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
            {
                _LoadVCLLibrary_();
                if (!Opened)
                    base.OpenVcl("TTLCounter", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);

                base._VCL_InitializeDefaults(FormInitSection, true);

                this.m_VCL_OnResult.Dispatch = new TimingLab.LocalImports.Counter.__t_VCL_OnResult(this);
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref m_VCL_OutputPin);
                m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
                OpenWire.Proxy.Pin.OWPinRegister(m_VCL_OutputPin);
            }

            /// <summary>
            /// The null check and the final null assignment make a second call a no-op. The native
            /// reference is cleared before the dispatcher is disposed.
            /// </summary>
            private void VCL_Int_ReleaseDelegates()
            {
                IntPtr handle = this.Get_Own_Handle();
                if (m_VCL_OnResult.Dispatch != null)
                {
                    m_VCL_OnResult.Dispatch.ClearReff(handle);
                    m_VCL_OnResult.Dispatch.Dispose();
                    m_VCL_OnResult.Dispatch = null;
                }
            }

            protected override void VCL_ReleaseDelegates()
            {
                VCL_Int_ReleaseDelegates();
                base.VCL_ReleaseDelegates();
            }

            /// <summary>
            /// The finalizer calls Dispose with false, so delegate release is skipped on this path
            /// while the pin is still disposed.
            /// </summary>
            ~Counter()
            {
                Dispose(false);
            }

            /// <summary>
            /// Delegates are released only on explicit disposal. The pin is disposed and nulled in
            /// both cases, before the base runs.
            /// </summary>
            override protected void __INT_Disposed(bool disposing)
            {
                if (disposing)
                    VCL_Int_ReleaseDelegates();

                OpenWire.Proxy.Pin.OWPinDispose(m_VCL_OutputPin);
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref m_VCL_OutputPin);
                base.__INT_Disposed(disposing);
            }

            private OpenWire.Proxy.SourcePin m_VCL_OutputPin;
	        /// <summary>
	        /// Holds the managed Result delegate (Value) together with its native callback
	        /// dispatcher (Dispatch).
	        /// </summary>
	        private Vcl.VclEventStorage<BasicLab.Int64Notify, Ixvotix.TimingLab.LocalImports.Counter.__t_VCL_OnResult> m_VCL_OnResult;
        }
    }
}
