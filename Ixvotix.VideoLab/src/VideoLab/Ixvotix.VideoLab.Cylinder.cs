/*
 * Concrete cylinder filter: it opens the native "TVLCylinder" object and then reuses
 * CircleRemapFilter's initialization, which creates the Background, CenterOffset and Radius
 * children. Every public constructor chains to the protected base constructor, which creates
 * nothing. The child objects and native instance therefore come only from this class's
 * _VCL_InitializeDefaults, which MakeVCLInstance reruns while m_InUpdate is zero.
 */
namespace Ixvotix.VideoLab {
    [System.ComponentModel.Description( "Applies Cylinder effect over the image." )]
    [System.ComponentModel.ToolboxItem( true )]
    [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.VideoLab.Cylinder.bmp" )]
    [System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
    [System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ))]
    public class Cylinder : CircleRemapFilter {
        static Cylinder() {
            Vcl.TGlobalMap.RegisterVclName( "TVLCylinder", "Ixvotix.VideoLab.Cylinder" );
        }

        public static void ____ForceInit____() {
        }

        /// <summary>
        /// Reinitialization replaces the three children with defaults; unless FromAddRange is set,
        /// VCL_DestroyIntStorage then runs on the new children and the base.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange ) {
            if( m_InUpdate == 0 ) {
                _VCL_InitializeDefaults( false, false );
                if( ! FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }

        public Cylinder() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true ) {
            _VCL_InitializeDefaults( false, false );
        }

        public Cylinder( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            // m_InUpdate is raised so OpenVcl gets false for its third argument unless
            // m_FromDesignMode is set.
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        public Cylinder( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false ) {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        public Cylinder( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false ) {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public Cylinder( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        protected Cylinder( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {
        }

        private static System.IntPtr _LoadVCLLibrary_() {
            return Package.Get_Package();
        }

        /// <summary>
        /// Hides rather than overrides the base method, since that one is not virtual. The
        /// constructors here call this version, which opens the native instance before the base
        /// recreates the children with Opened true.
        /// </summary>
        protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
            _LoadVCLLibrary_();
            if( ! Opened )
                base.OpenVcl( "TVLCylinder", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

            base._VCL_InitializeDefaults( FormInitSection, true );
        }
    }
}
