/*
 * Wraps the native "TILSpectrumDisplayLayer" class directly on the SpectrumDisplay base, with no
 * added properties. The static constructor registers the native name for this type. Each public
 * constructor calls the base's protected three-argument constructor and then
 * _VCL_InitializeDefaults, which loads the package, opens the native instance under this class's
 * name and lets the base finish with Opened true. MakeVCLInstance repeats that setup when no
 * update is in progress.
 */
namespace Ixvotix.InstrumentLab
{
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    [global::System.ComponentModel.Description("Layer drawing spectrum display.")]
    [global::System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.SpectrumDisplayLayer.bmp")]
    public class SpectrumDisplayLayer : Ixvotix.InstrumentLab.SpectrumDisplay
    {
        static SpectrumDisplayLayer()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TILSpectrumDisplayLayer", "Ixvotix.InstrumentLab.SpectrumDisplayLayer");
        }

        /// <summary>
        /// Calling this runs the static constructor, and so the registration, if it has not run
        /// yet.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Returns the fixed code 2, the same as the external element classes.
        /// </summary>
        protected override int GetIntColorType()
        {
            return 0x2;
        }

        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Skipped while m_InUpdate is non-zero. After rebuilding, temporary storage is dropped
            // unless called from an add-range.
            if (m_InUpdate == 0)
            {
                _VCL_InitializeDefaults(false, false);
                if (FromAddRange == false)
                    VCL_DestroyIntStorage();
            }
        }

        public SpectrumDisplayLayer()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public SpectrumDisplayLayer(global::System.ComponentModel.IComponent root)
            : base(null, root, false)
        {
            // With m_InUpdate at 1, the OpenVcl open flag is false unless m_FromDesignMode is set.
            m_InUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InUpdate--;
        }

        public SpectrumDisplayLayer(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        public SpectrumDisplayLayer(global::System.ComponentModel.IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            // FormInitSection is not read; the flag is whether root is non-null. Only
            // m_InLayerUpdate is raised.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Performs no setup, so whoever uses it must run an initializer afterwards.
        /// </summary>
        protected SpectrumDisplayLayer(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default)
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
                // Opens the native instance under this class's own name before the base is asked
                // to finish.
                OpenVcl("TILSpectrumDisplayLayer", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), true);
            }
            // Passes Opened true on so the base continues setup on the instance already opened
            // here.
            base._VCL_InitializeDefaults(FormInitSection, true);
            if (Get_VCL_Handle() != global::System.IntPtr.Zero)
            {
                bool _prev_init_ = fInInit;
                fInInit = _prev_init_;
            }
        }
    }
}
