/*
 * Wraps a native component class, registered under the name TSLExternalWaterfallMatrixLayer, as a
 * .NET component that has no toolbox entry. Each public constructor runs _VCL_InitializeDefaults.
 * That method loads the package and opens the native instance unless told it is already open. It
 * then lets the base class finish setup and copies the native TabStop and Color values into the
 * .NET properties. MakeVCLInstance repeats that setup when no update is in progress.
 */
namespace Ixvotix
{
	namespace PlotLab
	{
		[global::System.ComponentModel.ToolboxItem( false )]
        [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.PlotLabBasic.ExternalWaterfallMatrixLayer.bmp")]
        [global::System.ComponentModel.Description("A waterfall matrix component layer.")]
        [global::System.ComponentModel.TypeConverter(typeof(global::Vcl.VCLCopmonentConverter))]
		public class ExternalWaterfallMatrixLayer : global::Ixvotix.PlotLab.ExternalWaterfallElement
		{
            /// <summary>
            /// Maps the native class name to this type's full name. The empty ____ForceInit____
            /// below exists so that a call to it makes the runtime run this static constructor
            /// first.
            /// </summary>
            static ExternalWaterfallMatrixLayer()
            {
                global::Vcl.TGlobalMap.RegisterVclName("TSLExternalWaterfallMatrixLayer", "Ixvotix.PlotLab.ExternalWaterfallMatrixLayer");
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
            public override void MakeVCLInstance(bool FromAddRange)
            {
                if( m_InUpdate == 0 )
                {
                    _VCL_InitializeDefaults( false, false);
                    if( !FromAddRange )
                        VCL_DestroyIntStorage();
                }
            }

            public ExternalWaterfallMatrixLayer() : base( null, null, true)
            {
                _VCL_InitializeDefaults(false, false);
            }
            /// <summary>
            /// m_InUpdate is raised around setup, so the OpenVcl condition m_FromDesignMode ||
            /// (m_InUpdate == 0) is false outside design mode. For example, m_InUpdate goes from 0
            /// to 1 and OpenVcl receives false.
            /// </summary>
            public ExternalWaterfallMatrixLayer(global::System.ComponentModel.IComponent root) : base( null, root, false)
            {
				++m_InUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InUpdate;
            }
            public ExternalWaterfallMatrixLayer(bool FormInitSection) : base( null, null, false)
            {
                _VCL_InitializeDefaults(FormInitSection, false);
            }
            /// <summary>
            /// Raises m_InLayerUpdate rather than m_InUpdate, so with no outer update m_InUpdate
            /// stays 0 and OpenVcl still receives true. The flag passed on is root != null.
            /// </summary>
            public ExternalWaterfallMatrixLayer(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false)
            {
				++m_InLayerUpdate;
                _VCL_InitializeDefaults(( root != null ), false);
				--m_InLayerUpdate;
            }
            protected ExternalWaterfallMatrixLayer( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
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
                    base.OpenVcl("TSLExternalWaterfallMatrixLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
                
				// Opened is passed on as true whatever this call received.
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
