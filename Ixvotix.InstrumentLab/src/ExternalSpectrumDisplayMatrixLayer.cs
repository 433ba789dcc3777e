/*
 * Wraps the native "TILExternalSpectrumDisplayMatrixLayer" class as a subclass of
 * ExternalSpectrumDisplayElement and adds no properties of its own. Each constructor reaches the
 * element through its protected three-argument constructor, which does no setup, and then runs
 * this class's _VCL_InitializeDefaults. That method opens the native instance under this class's
 * name and then calls the element's version with Opened true. The element then creates the
 * Position and Size wrappers without opening a second instance.
 */
namespace Ixvotix.InstrumentLab
{
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.ComponentModel.Description("Matrix layer drawing matrix display.")]
    [global::System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSpectrumDisplayMatrixLayer.bmp")]
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    public class ExternalSpectrumDisplayMatrixLayer : Ixvotix.InstrumentLab.ExternalSpectrumDisplayElement
    {
        static ExternalSpectrumDisplayMatrixLayer()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TILExternalSpectrumDisplayMatrixLayer", "Ixvotix.InstrumentLab.ExternalSpectrumDisplayMatrixLayer");
        }

        /// <summary>
        /// Calling this forces the static constructor, and so the name registration, to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Returns the same fixed code 2 as the parent element.
        /// </summary>
        protected override int GetIntColorType()
        {
            return 0x2;
        }

        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Re-initializes only when m_InUpdate is zero. Temporary storage is dropped afterwards
            // unless the call comes from an add-range.
            if (m_InUpdate == 0)
            {
                _VCL_InitializeDefaults(false, false);
                if (FromAddRange == false)
                    VCL_DestroyIntStorage();
            }
        }

        /// <summary>
        /// from_default true goes to the parent's protected constructor, and all setup then runs
        /// once through this class's initializer.
        /// </summary>
        public ExternalSpectrumDisplayMatrixLayer()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public ExternalSpectrumDisplayMatrixLayer(global::System.ComponentModel.IComponent root)
            : base(null, root, false)
        {
            // m_InUpdate is raised so that MakeVCLInstance-style rebuilding and the OpenVcl open
            // flag see an update in progress.
            m_InUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InUpdate--;
        }

        public ExternalSpectrumDisplayMatrixLayer(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// FormInitSection is not read here; root being non-null decides the flag. m_InLayerUpdate
        /// is raised rather than m_InUpdate.
        /// </summary>
        public ExternalSpectrumDisplayMatrixLayer(global::System.ComponentModel.IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Leaves all setup to a further derived class.
        /// </summary>
        protected ExternalSpectrumDisplayMatrixLayer(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default)
            : base (container, root, from_default)
        {
        }

        static private global::System.IntPtr _LoadVCLLibrary_()
        {
            return global::Ixvotix.InstrumentLab.Package.Get_Package();
        }

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            if (Opened == false)
            {
                // Opens the native object under this class's name, so the parent's initializer
                // must not open another one.
                OpenVcl("TILExternalSpectrumDisplayMatrixLayer", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), true);
            }
            // Opened true tells the element to skip its own OpenVcl but still rebuild Position and
            // Size.
            base._VCL_InitializeDefaults(FormInitSection, true);
            if (Get_VCL_Handle() != global::System.IntPtr.Zero)
            {
                bool _prev_init_ = fInInit;
                fInInit = _prev_init_;
            }
        }
    }
}
