/*
 * Wraps the native class TSLWaterfallLayer as a .NET component hidden from the toolbox, built on
 * Waterfall. Its _VCL_InitializeDefaults opens the layer's own native instance and then calls
 * Waterfall's version with Opened set to true. Waterfall then skips opening TSLWaterfall but still
 * creates the input pin and the Levels, Cursors, DataView and Data wrappers. Afterwards TabStop
 * and Color are read back from the native instance again.
 */
namespace Ixvotix
{
	namespace PlotLab
	{
		[global::System.ComponentModel.ToolboxItem( false )]
        [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLabBasic.WaterfallLayer.bmp")]
        [global::System.ComponentModel.Description("A waterfall draw layer.")]
        [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
		public class WaterfallLayer : global::Ixvotix.PlotLab.Waterfall
		{
            /// <summary>
            /// Maps the native layer name to this type. Calling the empty ____ForceInit____ makes
            /// the runtime run this constructor before first use.
            /// </summary>
            static WaterfallLayer()
            {
                global::Vcl.TGlobalMap.RegisterVclName("TSLWaterfallLayer", "Ixvotix.PlotLab.WaterfallLayer");
            }
            public static new void ____ForceInit____()
            {
            }
            protected override bool GetIntHasTabStop()
            {
                return true;
            }
            protected override int GetIntColorType()
            {
                return (int) (1);
            }
            /// <summary>
            /// Only acts when no update is in progress. It redoes the full setup and, unless called
            /// from AddRange, then runs VCL_DestroyIntStorage, which Waterfall extends to clear the
            /// storage of each of its four sub-objects.
            /// </summary>
            public override void MakeVCLInstance(bool FromAddRange)
            {
                if( m_InUpdate == 0 )
                {
                    _VCL_InitializeDefaults( false, false);
                    if( !FromAddRange )
                        VCL_DestroyIntStorage();
                }
            }

            /// <summary>
            /// Passes from_default as true to the base and runs setup with m_InUpdate unchanged, so
            /// with no outer update OpenVcl receives true.
            /// </summary>
            public WaterfallLayer() : base( null, null, true)
            {
                _VCL_InitializeDefaults(false, false);
            }
            public WaterfallLayer(global::System.ComponentModel.IComponent root) : base( null, root, false)
            {
				++m_InUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
            }
            public WaterfallLayer(bool FormInitSection) : base( null, null, false)
            {
                _VCL_InitializeDefaults(FormInitSection, false);
            }
            public WaterfallLayer(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false)
            {
				// Raises m_InLayerUpdate, not m_InUpdate, so with m_InUpdate at 0 OpenVcl still
				// receives true. The flag passed on is root != null.
				++m_InLayerUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InLayerUpdate;
            }
            protected WaterfallLayer( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
            {
            }
			private static global::System.IntPtr _LoadVCLLibrary_()
			{
				return global::Ixvotix.PlotLabBasic.Package.Get_Package();
			}
			protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
			{
    			_LoadVCLLibrary_();
                if( !Opened )
                    base.OpenVcl("TSLWaterfallLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
                
				base._VCL_InitializeDefaults(FormInitSection, true );
				if( Get_VCL_Handle() != global::System.IntPtr.Zero )
				{
					bool __OldInInit = fInInit;
					TabStop = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "TabStop") != 0;
					global::System.Int32 ___VCLColor = global::Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
					BackColor = global::Vcl.Imports.GetFromColorVCL(___VCLColor);
					fInInit = __OldInInit;
				}
			}
		}
	}
}
