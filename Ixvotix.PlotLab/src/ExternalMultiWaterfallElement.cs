/*
 * Wraps a native TPLExternalMultiWaterfallElement in a managed MultiWaterfall subclass that adds
 * Position and Size wrappers. Every public constructor funnels into _VCL_InitializeDefaults, which
 * opens the native object under this element's class name and then has the base rebuild its own
 * wrappers without opening a second instance. MakeVCLInstance reruns that path, and disposal
 * releases Position and Size before the base's members.
 */
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Element variant of MultiWaterfall opened as TPLExternalMultiWaterfallElement. It adds
    /// Position and Size wrappers on top of the base properties.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLab.ExternalMultiWaterfallElement.bmp")]
    [global::System.ComponentModel.Description("A scope component element.")]
    public class ExternalMultiWaterfallElement : 
        Ixvotix.PlotLab.MultiWaterfall
    {
        /// <summary>
        /// Runs outside any update count, so OpenVcl's third argument is true.
        /// </summary>
        public ExternalMultiWaterfallElement() : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), true)
        {
            // FormInitSection is false because no root or container is given.
            this._VCL_InitializeDefaults(false, false);
        }

        /// <summary>
        /// With m_InUpdate at 1 during initialisation, OpenVcl's third argument reduces to
        /// m_FromDesignMode.
        /// </summary>
        public ExternalMultiWaterfallElement(global::System.ComponentModel.IComponent root) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InUpdate;
        }

        /// <summary>
        /// No counter is raised, so OpenVcl's third argument is true and FormInitSection is passed
        /// through unchanged.
        /// </summary>
        public ExternalMultiWaterfallElement(bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), false)
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        /// <summary>
        /// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument still depends
        /// only on m_FromDesignMode and the current m_InUpdate.
        /// </summary>
        public ExternalMultiWaterfallElement(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InLayerUpdate;
        }

        /// <summary>
        /// Does no initialisation, so a derived class using it must call _VCL_InitializeDefaults
        /// itself.
        /// </summary>
        protected ExternalMultiWaterfallElement(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default)
        {
        }

        private static System.IntPtr _LoadVCLLibrary_()
        {
            return global::Ixvotix.PlotLab.Package.Get_Package();
        }

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            // The returned pointer is not used here; only the call matters.
            _LoadVCLLibrary_();
            // Opened as a layer (final true), like MultiWaterfallLayer.
            if( !Opened ) base.OpenVcl( "TPLExternalMultiWaterfallElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
            // Passing Opened true makes the base skip its own OpenVcl of TPLMultiWaterfall while
            // still rebuilding its pins and sub-property wrappers against the instance just
            // opened.
            base._VCL_InitializeDefaults(FormInitSection, true);
            // With no native handle, TabStop and BackColor keep whatever values they already had.
            if( this.Get_VCL_Handle() != System.IntPtr.Zero )
            {
                bool _vcl_old_in_init;
                // fInInit is restored after the two assignments, so they leave it as they found
                // it.
                _vcl_old_in_init = fInInit;
                this.TabStop = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "TabStop") != 0;
                int temp = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "Color");
                this.BackColor = global::Vcl.Imports.GetFromColorVCL(temp);
                fInInit = _vcl_old_in_init;
            }
            // Position and Size are rebuilt here, after the native object is opened, because each
            // wrapper binds to a named property of the current native instance.
            System.IDisposable _vcl_old_Position = __m_VCL_Position;
            // The old wrapper is detached from the child list before the replacement is created,
            // and disposed only after the field holds the new one.
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Position);
            this.__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets((Vcl.IVclContainer) this, "Position");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_Position);
            System.IDisposable _vcl_old_Size = __m_VCL_Size;
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Size);
            this.__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize((Vcl.IVclContainer) this, "Size");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_Size);
        }

        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the position of the component element.")]
        public virtual Ixvotix.SignalLab.ElementOffsets Position
        {
            get
            {
                return __m_VCL_Position;
            }
            
            set
            {
                // The old wrapper is detached and replaced with a copy bound to "Position", then
                // disposed. The assigned value is disposed too.
                System.IDisposable _vcl_old = __m_VCL_Position;
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Position);
                // The new wrapper is built from value while the old one is still alive and only
                // detached.
                this.__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets((Vcl.IVclContainer) this, "Position", value);
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclProperty)value).Dispose();
            }
        }
        
        private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the size of the component element.")]
        public virtual Ixvotix.BasicLab.Element2DSize Size
        {
            get
            {
                return __m_VCL_Size;
            }
            
            set
            {
                System.IDisposable _vcl_old = __m_VCL_Size;
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Size);
                // Same order as the Position setter: detach, rebuild from value, dispose the old
                // wrapper, then dispose value.
                this.__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize((Vcl.IVclContainer) this, "Size", value);
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclProperty)value).Dispose();
            }
        }
        
        /// <summary>
        /// Returns the same answer as MultiWaterfall.
        /// </summary>
        protected override bool GetIntHasTabStop()
        {
            return true;
        }

        protected override int GetIntColorType()
        {
            return 1;
        }

        /// <summary>
        /// The element's own Position and Size storage is destroyed before the base class tears
        /// down channels, cursors, buttons and the data view.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            ((Vcl.VclProperty)this.__m_VCL_Position).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)this.__m_VCL_Size).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Rebuilds through this class's _VCL_InitializeDefaults, so the native object is reopened
        /// under the element class name rather than TPLMultiWaterfall.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            // While a constructor holds m_InUpdate above zero, nothing is rebuilt.
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults(false, false);
                // Through the override above, Position and Size storage goes first, then the
                // base's.
                if( !FromAddRange ) this.VCL_DestroyIntStorage();
            }
        }
        
        ~ExternalMultiWaterfallElement()
        {
            // The finaliser passes false, so disposal runs on the finaliser path.
            this.Dispose(false);
        }

        /// <summary>
        /// Position and Size are released first, then the base disposal releases the pins and
        /// collections.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Registers the element's native class name. ____ForceInit____ below exists only to
        /// trigger this.
        /// </summary>
        static ExternalMultiWaterfallElement()
        {
            // Maps the native class name to this managed type's full name.
            Vcl.TGlobalMap.RegisterVclName("TPLExternalMultiWaterfallElement", "Ixvotix.PlotLab.ExternalMultiWaterfallElement");
        }

        public static void ____ForceInit____()
        {
        }

    }
}
