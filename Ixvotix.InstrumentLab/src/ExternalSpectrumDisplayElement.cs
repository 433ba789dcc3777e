/*
 * Wraps a native spectrum-display element for use from .NET and adds Position and Size sub-objects
 * on top of the SpectrumDisplay base. The static constructor maps the native class name to this
 * type. Every public constructor runs _VCL_InitializeDefaults, which loads the package, opens the
 * native instance named "TILExternalSpectrumDisplayElement", lets the base finish its own setup
 * and then rebuilds the Position and Size wrappers bound to this element. Setting either property
 * builds a new owned wrapper from the given value and disposes both the old wrapper and the
 * argument. Disposal and VCL_DestroyIntStorage pass to both sub-objects before reaching the base
 * class.
 */
namespace Ixvotix.InstrumentLab
{
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.ComponentModel.Description("Component element drawing external data spectrum display.")]
    [global::System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSpectrumDisplayElement.bmp")]
    public class ExternalSpectrumDisplayElement : Ixvotix.InstrumentLab.SpectrumDisplay
    {
        /// <summary>
        /// Owned offsets wrapper. The Position setter and _VCL_InitializeDefaults replace it with a
        /// new object rather than changing it in place, so a reference kept by a caller can end up
        /// pointing at a disposed wrapper.
        /// </summary>
        private global::Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
        private global::Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
        /// <summary>
        /// Runs once, before the type is first used, and records which .NET type stands for the
        /// native class name.
        /// </summary>
        static ExternalSpectrumDisplayElement()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TILExternalSpectrumDisplayElement", "Ixvotix.InstrumentLab.ExternalSpectrumDisplayElement");
        }

        /// <summary>
        /// The body is empty, but calling any static member runs the static constructor first, so
        /// this forces the name registration to happen.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Returns the fixed code 2 to the base class. The matrix layer and SpectrumDisplayLayer
        /// return the same value.
        /// </summary>
        protected override int GetIntColorType()
        {
            return 0x2;
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the X,Y position of the element.")]
        [global::System.ComponentModel.Browsable(true)]
        public virtual global::Ixvotix.SignalLab.ElementOffsets Position
        {
            get
            {
                return __m_VCL_Position;
            }

            set
            {
                // The old wrapper is kept in a local and detached from this element's children
                // before its replacement is built. It is disposed only after the new wrapper is in
                // the field.
                global::System.IDisposable _LocalVar_ = __m_VCL_Position;
                Remove_VCL_Child(__m_VCL_Position);
                __m_VCL_Position = new global::Ixvotix.SignalLab.ElementOffsets(this, "Position", value);
                global::Vcl.VclProperty.DisposeElement(ref _LocalVar_);
                // The argument is disposed as well, so callers must not use the object they
                // assigned. A null value cannot get through this line.
                value.Dispose();
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the size of the element.")]
        [global::System.ComponentModel.Browsable(true)]
        public virtual global::Ixvotix.BasicLab.Element2DSize Size
        {
            get
            {
                return __m_VCL_Size;
            }

            set
            {
                // Follows the same replace-then-dispose order as the Position setter, including
                // disposing the caller's argument.
                global::System.IDisposable _LocalVar_ = __m_VCL_Size;
                Remove_VCL_Child(__m_VCL_Size);
                __m_VCL_Size = new global::Ixvotix.BasicLab.Element2DSize(this, "Size", value);
                global::Vcl.VclProperty.DisposeElement(ref _LocalVar_);
                value.Dispose();
            }
        }

        /// <summary>
        /// Clears the deferred state of both sub-objects before the base clears its own. This needs
        /// both fields to be set already, which _VCL_InitializeDefaults does.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Size.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Rebuilding is skipped while m_InUpdate is non-zero, for example during the root
            // constructor, which raises that counter around its own initialization.
            if (m_InUpdate == 0)
            {
                _VCL_InitializeDefaults(false, false);
                // Outside an add-range call, temporary storage is dropped straight after the fresh
                // initialization.
                if (FromAddRange == false)
                    VCL_DestroyIntStorage();
            }
        }

        /// <summary>
        /// Passes from_default true to the base and then initializes with FormInitSection false.
        /// </summary>
        public ExternalSpectrumDisplayElement()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public ExternalSpectrumDisplayElement(global::System.ComponentModel.IComponent root)
            : base(null, root, false)
        {
            // Raising m_InUpdate here makes the third OpenVcl argument false unless
            // m_FromDesignMode is set. The FormInitSection flag passed on is true exactly when
            // root is non-null.
            m_InUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InUpdate--;
        }

        public ExternalSpectrumDisplayElement(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// The FormInitSection argument is not read; the flag passed on is whether root is
        /// non-null. This constructor raises m_InLayerUpdate instead of m_InUpdate, so the OpenVcl
        /// open condition depends only on m_FromDesignMode and m_InUpdate.
        /// </summary>
        public ExternalSpectrumDisplayElement(global::System.ComponentModel.IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults((root == null) == false, false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Does no initialization of its own. ExternalSpectrumDisplayMatrixLayer reaches the base
        /// through this constructor and then runs its own _VCL_InitializeDefaults.
        /// </summary>
        protected ExternalSpectrumDisplayElement(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default)
            : base (container, root, from_default)
        {
        }

        /// <summary>
        /// Callers ignore the returned package handle.
        /// </summary>
        static private global::System.IntPtr _LoadVCLLibrary_()
        {
            return global::Ixvotix.InstrumentLab.Package.Get_Package();
        }

        /// <summary>
        /// A true Opened means a derived class has already opened its own native instance, so this
        /// level skips OpenVcl and only finishes the shared setup.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            if (Opened == false)
            {
                // The third argument is true in design mode or when no update is in progress. With
                // m_InUpdate at 1 and design mode off it is false.
                OpenVcl("TILExternalSpectrumDisplayElement", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), true);
            }
            // Passes Opened true on to the base, in the same way that this method treats the flag
            // from derived classes.
            base._VCL_InitializeDefaults(FormInitSection, true);
            if (Get_VCL_Handle() != global::System.IntPtr.Zero)
            {
                bool _prev_init_ = fInInit;
                fInInit = _prev_init_;
            }
            // Both wrappers are rebuilt on every call, including repeat calls from
            // MakeVCLInstance. Each old wrapper is detached, replaced and only then disposed.
            global::System.IDisposable _LocalVar_ = __m_VCL_Position;
            Remove_VCL_Child(__m_VCL_Position);
            __m_VCL_Position = new global::Ixvotix.SignalLab.ElementOffsets(this, "Position");
            global::Vcl.VclProperty.DisposeElement(ref _LocalVar_);
            _LocalVar_ = __m_VCL_Size;
            Remove_VCL_Child(__m_VCL_Size);
            __m_VCL_Size = new global::Ixvotix.BasicLab.Element2DSize(this, "Size");
            global::Vcl.VclProperty.DisposeElement(ref _LocalVar_);
        }

        /// <summary>
        /// Destructor: releases, reclaimes memory and other resources
        /// </summary>
        ~ExternalSpectrumDisplayElement()
        {
            // Finalizer path: calls Dispose with false.
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // The sub-objects are released by reference before the base tears down the rest.
            global::Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
            global::Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
            base.__INT_Disposed(disposing);
        }
    }
    namespace LocalImports
    {
        /// <summary>
        /// Native get/set entry points for Position and Size; none of them is called within this
        /// file.
        /// </summary>
        internal class ExternalSpectrumDisplayElement 
        {
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_GetProperty_o_Position")]
            public static extern global::System.IntPtr ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_GetProperty_o_Position(global::System.IntPtr _Instance);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_SetProperty_o_Position")]
            public static extern void ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_SetProperty_o_Position(global::System.IntPtr _Instance, global::System.IntPtr _Value);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_GetProperty_o_Size")]
            public static extern global::System.IntPtr ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_GetProperty_o_Size(global::System.IntPtr _Instance);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_SetProperty_o_Size")]
            public static extern void ILSpectrumDisplay_o_TILExternalSpectrumDisplayElement_o_SetProperty_o_Size(global::System.IntPtr _Instance, global::System.IntPtr _Value);

            public ExternalSpectrumDisplayElement()
            {
            }
        }
    }
}
