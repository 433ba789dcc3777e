/*
 * Registers the native class name "TVLBaseRemapFilter" against this .NET type in the global VCL
 * name map and adds no properties of its own. Each public constructor forwards its container or
 * root to GeometricTransfromFilter and then runs the inherited default initialization. The
 * protected constructor only completes the chain, so derived filters can run their own
 * initialization.
 */
namespace Ixvotix.VideoLab {
    [System.ComponentModel.Description( "Abstract base class for all the re-mapping filters." )]
    [System.ComponentModel.ToolboxItem( false )]
    public class BaseRemapFilter : GeometricTransfromFilter {
        static BaseRemapFilter() {
            Vcl.TGlobalMap.RegisterVclName( "TVLBaseRemapFilter", "Ixvotix.VideoLab.BaseRemapFilter" );
        }

        /// <summary>
        /// Calling any static member runs the static constructor first, so this empty method lets
        /// callers force the name registration.
        /// </summary>
        public static void ____ForceInit____() {
        }

        public BaseRemapFilter() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true ) {
            base._VCL_InitializeDefaults( false, false );
        }

        public BaseRemapFilter( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InUpdate++;
            base._VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        public BaseRemapFilter( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false ) {
            m_InUpdate++;
            base._VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        public BaseRemapFilter( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false ) {
            base._VCL_InitializeDefaults( FormInitSection, false );
        }

        public BaseRemapFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InLayerUpdate++;
            base._VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Performs no initialization; subclasses chain here and then initialize themselves.
        /// </summary>
        protected BaseRemapFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {
        }
    }
}
