/*
 * A layer variant of the multi-channel waterfall that reuses every MultiWaterfall property and
 * wrapper but opens the native TPLMultiWaterfallLayer class. Its constructors chain to the
 * protected MultiWaterfall constructor, which performs no initialization, and then run this
 * class's _VCL_InitializeDefaults. That method opens the native object with its final OpenVcl
 * argument true and calls the parent's initializer with Opened true, so the parent skips opening
 * and only builds the pins, channels, cursors, button settings and data view.
 */
namespace Ixvotix.PlotLab
{
    [global::System.ComponentModel.Description("A multi channel waterfall draw layer.")]
    [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLab.MultiWaterfallLayer.bmp")]
    public class MultiWaterfallLayer : 
        Ixvotix.PlotLab.MultiWaterfall
    {
        /// <summary>
        /// Maps the native name TPLMultiWaterfallLayer to this type's name in the global registry.
        /// </summary>
        static MultiWaterfallLayer()
        {
            Vcl.TGlobalMap.RegisterVclName("TPLMultiWaterfallLayer", "Ixvotix.PlotLab.MultiWaterfallLayer");
        }

        public static void ____ForceInit____()
        {
        }

        protected override bool GetIntHasTabStop()
        {
            return true;
        }

        protected override int GetIntColorType()
        {
            return 1;
        }

        /// <summary>
        /// Same gate as in MultiWaterfall, but it calls this class's _VCL_InitializeDefaults, so a
        /// rebuild reopens the layer class.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults(false, false);
                if( !FromAddRange ) this.VCL_DestroyIntStorage();
            }
        }

        public MultiWaterfallLayer() : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), true)
        {
            this._VCL_InitializeDefaults(false, false);
        }

        public MultiWaterfallLayer(global::System.ComponentModel.IComponent root) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InUpdate;
        }

        public MultiWaterfallLayer(bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), default(global::System.ComponentModel.IComponent), false)
        {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }

        public MultiWaterfallLayer(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(default(global::System.ComponentModel.IContainer), root, false)
        {
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults(root != default(global::System.ComponentModel.IComponent), false);
            --this.m_InLayerUpdate;
        }

        protected MultiWaterfallLayer(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default)
        {
        }

        private static System.IntPtr _LoadVCLLibrary_()
        {
            return global::Ixvotix.PlotLab.Package.Get_Package();
        }

        /// <summary>
        /// Declared without virtual, so it hides MultiWaterfall's method; calls made through a
        /// MultiWaterfall reference reach the parent version, not this one.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            _LoadVCLLibrary_();
            if( !Opened ) base.OpenVcl( "TPLMultiWaterfallLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
            base._VCL_InitializeDefaults(FormInitSection, true);
            // TabStop and Color are copied here again, after the parent initializer has already
            // copied them once from the same handle.
            if( this.Get_VCL_Handle() != System.IntPtr.Zero )
            {
                bool _vcl_old_in_init;
                _vcl_old_in_init = fInInit;
                this.TabStop = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "TabStop") != 0;
                int temp = Vcl.Imports.VCL_GetIntegerProperty(this.Get_VCL_Handle(), "Color");
                this.BackColor = global::Vcl.Imports.GetFromColorVCL(temp);
                fInInit = _vcl_old_in_init;
            }
        }
    }
}
