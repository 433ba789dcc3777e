/*
 * Wraps a native multi-channel waterfall control as a .NET component and keeps its managed
 * sub-objects in step with it. Construction and MakeVCLInstance both run _VCL_InitializeDefaults,
 * which opens the native object, copies its TabStop and Color into the managed properties, and
 * builds fresh InputPins, Channels, Cursors, ChannelButtons and DataView wrappers. Setters do not
 * keep the object passed in; they build a new wrapper bound to this control from it. Pin
 * registration handles InputPins, while storage teardown and disposal walk the sub-objects, each
 * before handing on to BasicWaterfall.
 */
namespace Ixvotix.PlotLab
{
    [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLab.MultiWaterfall.bmp")]
    [global::System.ComponentModel.Description("Visible multi-channel waterfall for representing Real(double) data.")]
    [global::System.ComponentModel.Designer("Ixvotix.Design.PlotLab.LocalControlDesigner, Ixvotix.PlotLab.Design")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    public class MultiWaterfall : 
        Ixvotix.PlotLab.BasicWaterfall
    {
        /// <summary>
        /// Maps the native class name TPLMultiWaterfall to this type's name in the global registry;
        /// runs once, before the type is first used.
        /// </summary>
        static MultiWaterfall()
        {
            Vcl.TGlobalMap.RegisterVclName("TPLMultiWaterfall", "Ixvotix.PlotLab.MultiWaterfall");
        }

        /// <summary>
        /// Has no body; calling it forces the static constructor above to run, so the name mapping
        /// exists before any lookup.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Initial answer for the base class; _VCL_InitializeDefaults later overwrites TabStop with
        /// the value read from the native object.
        /// </summary>
        protected override bool GetIntHasTabStop()
        {
            return true;
        }

        protected override int GetIntColorType()
        {
            return 1;
        }

        private OpenWire.Proxy.PinList __m_VCL_InputPins;
        
        [global::System.ComponentModel.Category("OpenWire")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Description("The input pins for the component.")]
        public virtual OpenWire.Proxy.PinList InputPins
        {
            get
            {
                return __m_VCL_InputPins;
            }
            
            set
            {
                // The old list is set aside and disposed only after the new one, built from value,
                // has been registered.
                OpenWire.Proxy.PinList _vcl_old = __m_VCL_InputPins;
                this.__m_VCL_InputPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer) this, "InputPins", value);
                OpenWire.Proxy.Pin.OWPinRegister(this.__m_VCL_InputPins);
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>(ref _vcl_old);
            }
        }
        
        private Ixvotix.PlotLab.MultiWaterfallChannels __m_VCL_Channels;
        
        [global::System.ComponentModel.Description("Access the individual channels of the Multi Waterfall.")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public virtual Ixvotix.PlotLab.MultiWaterfallChannels Channels
        {
            get
            {
                return __m_VCL_Channels;
            }
            
            set
            {
                System.IDisposable _vcl_old = __m_VCL_Channels;
                // The current wrapper is detached from this container before its replacement is
                // created with this control as container.
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Channels);
                this.__m_VCL_Channels = new Ixvotix.PlotLab.MultiWaterfallChannels((Vcl.IVclContainer) this, "Channels", value);
                // After the old wrapper is disposed, value itself is disposed too; it serves only
                // as a copy source, so callers must not keep using it after the assignment.
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclCollectionBase)value).Dispose();
            }
        }
        
        private Ixvotix.PlotLab.MultiWaterfallCursors __m_VCL_Cursors;
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Description("Collection of measurement cursors.")]
        public virtual Ixvotix.PlotLab.MultiWaterfallCursors Cursors
        {
            get
            {
                return __m_VCL_Cursors;
            }
            
            set
            {
                // Same replace order as Channels: detach the old wrapper, build a new one from
                // value, dispose the old one, then dispose value.
                System.IDisposable _vcl_old = __m_VCL_Cursors;
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Cursors);
                this.__m_VCL_Cursors = new Ixvotix.PlotLab.MultiWaterfallCursors((Vcl.IVclContainer) this, "Cursors", value);
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclCollectionBase)value).Dispose();
            }
        }
        
        private Ixvotix.PlotLab.ViewButtonSettings __m_VCL_ChannelButtons;
        
        [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Description("Specifies the appearance and the behavior of the channel buttons.")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.PlotLab.ViewButtonSettings ChannelButtons
        {
            get
            {
                return __m_VCL_ChannelButtons;
            }
            
            set
            {
                // A settings object rather than a collection, so value is disposed through
                // VclProperty instead of VclCollectionBase; the order is otherwise the same as for
                // Channels.
                System.IDisposable _vcl_old = __m_VCL_ChannelButtons;
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_ChannelButtons);
                this.__m_VCL_ChannelButtons = new Ixvotix.PlotLab.ViewButtonSettings((Vcl.IVclContainer) this, "ChannelButtons", value);
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclProperty)value).Dispose();
            }
        }
        
        private Ixvotix.PlotLab.MultiWaterfallDataView __m_VCL_DataView;
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Description("The data view area of the Multi Waterfall.")]
        [global::System.ComponentModel.Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable(true)]
        public virtual Ixvotix.PlotLab.MultiWaterfallDataView DataView
        {
            get
            {
                return __m_VCL_DataView;
            }
            
            set
            {
                System.IDisposable _vcl_old = __m_VCL_DataView;
                this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_DataView);
                this.__m_VCL_DataView = new Ixvotix.PlotLab.MultiWaterfallDataView((Vcl.IVclContainer) this, "DataView", value);
                Vcl.VclProperty.DisposeElement(ref _vcl_old);
                ((Vcl.VclProperty)value).Dispose();
            }
        }
        
        /// <summary>
        /// Not browsable or serialized; each call reads the value live from the native object
        /// through the control's own handle, and Index is not range-checked here.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Description("Returns the current ToolTip Z values for each channel by index.")]
        public virtual double get_ToolTipZValue(int Index)
        {
            return LocalImports.MultiWaterfall.PLMultiWaterfall_o_TPLMultiWaterfall_o_GetProperty_o_ToolTipZValue(this.Get_Own_Handle(), Index);
        }
        
        /// <summary>
        /// Registers InputPins before the base class registers its own pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(this.__m_VCL_InputPins);
            base._VCL_RegisterPins();
        }
        
        /// <summary>
        /// Counterpart of _VCL_RegisterPins: marks InputPins deleted, then lets the base class
        /// unregister the rest.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(this.__m_VCL_InputPins);
            base._VCL_UnRegisterPins();
        }
        
        /// <summary>
        /// Asks each collection and settings wrapper to drop its internal storage, then the base;
        /// InputPins takes no part here.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            ((Vcl.VclCollectionBase)this.__m_VCL_Channels).VCL_DestroyIntStorage();
            ((Vcl.VclCollectionBase)this.__m_VCL_Cursors).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)this.__m_VCL_ChannelButtons).VCL_DestroyIntStorage();
            ((Vcl.VclProperty)this.__m_VCL_DataView).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// Rebuilds only when no update is in progress: inside a constructor's m_InUpdate bracket
        /// this returns without work. Unless called from AddRange, the internal storage is
        /// destroyed afterwards.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults(false, false);
                if( !FromAddRange ) this.VCL_DestroyIntStorage();
            }
        }
        
        /// <summary>
        /// Leaves m_InUpdate as it is, so when it is 0 OpenVcl receives true for its third argument
        /// regardless of m_FromDesignMode.
        /// </summary>
        public MultiWaterfall() : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), true)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        /// <summary>
        /// Raises m_InUpdate around initialization: starting from 0 it is 1 during the call, so
        /// OpenVcl's third argument reduces to m_FromDesignMode. FormInitSection is true when a
        /// root is given.
        /// </summary>
        public MultiWaterfall(global::System.ComponentModel.IComponent root) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InUpdate;
        }
        
        /// <summary>
        /// Same bracket as the root constructor, with FormInitSection true when a container is
        /// given.
        /// </summary>
        public MultiWaterfall(global::System.ComponentModel.IContainer container) : 
                base(container, default(global::System.ComponentModel.IComponent), false)
        {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults(container != default(global::System.ComponentModel.IContainer), false);
            --this.m_InUpdate;
        }
        
        public MultiWaterfall(bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), false)
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }
        
        /// <summary>
        /// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument is computed
        /// as in the parameterless case.
        /// </summary>
        public MultiWaterfall(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InLayerUpdate;
        }
        
        /// <summary>
        /// Chains to the base without initializing; MultiWaterfallLayer uses it and then runs its
        /// own _VCL_InitializeDefaults, which reaches this class's version with Opened true.
        /// </summary>
        protected MultiWaterfall(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default)
        {
        }
        
        /// <summary>
        /// Asks Package for the native package handle; _VCL_InitializeDefaults calls this before
        /// opening the native object and ignores the result.
        /// </summary>
        private static System.IntPtr _LoadVCLLibrary_()
        {
            return global::Ixvotix.PlotLab.Package.Get_Package();
        }
        
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            // Opens a native TPLMultiWaterfall unless a subclass already opened its own class. The
            // base call then gets Opened true, so no second native object is opened.
            if( !Opened ) base.OpenVcl( "TPLMultiWaterfall", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults(FormInitSection, true);
            // Native values are copied only when a handle exists; fInInit is saved and restored so
            // whatever the TabStop and BackColor setters do to it does not outlast this block.
            if( this.Get_VCL_Handle() != System.IntPtr.Zero )
            {
                bool _vcl_old_in_init;
                _vcl_old_in_init = fInInit;
                this.TabStop = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "TabStop") != 0;
                int temp = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "Color");
                this.BackColor = global::Vcl.Imports.GetFromColorVCL(temp);
                fInInit = _vcl_old_in_init;
            }
            // The pin list is disposed before its replacement is built, whereas the four wrappers
            // below are disposed only after their replacements exist.
            Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPins);
            this.__m_VCL_InputPins = new OpenWire.Proxy.PinList((Vcl.IPinContainer) this, "InputPins");
            OpenWire.Proxy.Pin.OWPinRegister(this.__m_VCL_InputPins);
            // Each wrapper follows the same steps: remember the old one, detach it from this
            // container, create a fresh one named after its property, then dispose the old one.
            System.IDisposable _vcl_old_Channels = __m_VCL_Channels;
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Channels);
            this.__m_VCL_Channels = new Ixvotix.PlotLab.MultiWaterfallChannels((Vcl.IVclContainer) this, "Channels");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_Channels);
            System.IDisposable _vcl_old_Cursors = __m_VCL_Cursors;
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Cursors);
            this.__m_VCL_Cursors = new Ixvotix.PlotLab.MultiWaterfallCursors((Vcl.IVclContainer) this, "Cursors");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_Cursors);
            System.IDisposable _vcl_old_ChannelButtons = __m_VCL_ChannelButtons;
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_ChannelButtons);
            this.__m_VCL_ChannelButtons = new Ixvotix.PlotLab.ViewButtonSettings((Vcl.IVclContainer) this, "ChannelButtons");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_ChannelButtons);
            System.IDisposable _vcl_old_DataView = __m_VCL_DataView;
            this.Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_DataView);
            this.__m_VCL_DataView = new Ixvotix.PlotLab.MultiWaterfallDataView((Vcl.IVclContainer) this, "DataView");
            Vcl.VclProperty.DisposeElement(ref _vcl_old_DataView);
        }
        
        /// <summary>
        /// Finalizer path of the dispose pattern: Dispose(false) marks that no explicit Dispose
        /// call led here.
        /// </summary>
        ~MultiWaterfall()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Runs for both values of disposing: pin list first, then the four wrappers, and finally
        /// BasicWaterfall's own cleanup.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            // OWPinDispose is handed the list before DisposeElement releases it.
            OpenWire.Proxy.Pin.OWPinDispose(this.__m_VCL_InputPins);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>(ref __m_VCL_InputPins);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Channels);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Cursors);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_ChannelButtons);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_DataView);
            base.__INT_Disposed( disposing );
        }

    }
}
