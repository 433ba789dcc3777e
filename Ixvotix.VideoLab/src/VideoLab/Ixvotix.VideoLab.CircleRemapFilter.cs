/*
 * Holds the three child settings shared by the circle-shaped remapping filters: background
 * handling, center offset and radius, each an object owned by the filter and registered under its
 * property name. _VCL_InitializeDefaults replaces each child with a fresh default one after the
 * base initialization. Each property setter replaces one child with a new object created from the
 * assigned value. Storage teardown and disposal are forwarded to all three children before the
 * base class. Subclasses chain to the protected constructor and call _VCL_InitializeDefaults from
 * their own initialization, so the children exist only after that call.
 */
namespace Ixvotix.VideoLab {
    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Abstract base class for the circle re-mapping filters." )]
    public class CircleRemapFilter : BaseRemapFilter {
        /// <summary>
        /// Owned child objects; each is replaced rather than mutated by initialization and by its
        /// setter, and released in __INT_Disposed.
        /// </summary>
        private CircleRemapBackground __m_VCL_Background;
        private Ixvotix.SignalLab.Offset __m_VCL_CenterOffset;
        private RemapRadius __m_VCL_Radius;

        static CircleRemapFilter() {
            Vcl.TGlobalMap.RegisterVclName( "TVLCircleRemapFilter", "Ixvotix.VideoLab.CircleRemapFilter" );
        }

        public static void ____ForceInit____() {
        }

        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Description( "Specifies how the background will be processed." )]
        public virtual CircleRemapBackground Background {
            get {
                return __m_VCL_Background;
            }
            set {
                // The old child is kept so it is disposed only after it has been unregistered and
                // the field already points at its replacement.
                System.IDisposable OldValue = __m_VCL_Background;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Background );
                __m_VCL_Background = new CircleRemapBackground( (Vcl.IVclContainer)this, "Background", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
                // The assigned object itself is disposed here, so callers must not use it after
                // the assignment; the filter keeps only the new child created with it.
                value.Dispose();
            }
        }

        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Description( "Specifies the offset of the center of the remapping." )]
        [System.ComponentModel.Browsable( true )]
        public virtual Ixvotix.SignalLab.Offset CenterOffset {
            get {
                return __m_VCL_CenterOffset;
            }
            set {
                System.IDisposable OldValue = __m_VCL_CenterOffset;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CenterOffset );
                __m_VCL_CenterOffset = new Ixvotix.SignalLab.Offset( (Vcl.IVclContainer)this, "CenterOffset", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
                ((Vcl.VclProperty)value).Dispose();
            }
        }

        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description( "Specifies the radius of the remapping." )]
        public virtual RemapRadius Radius {
            get {
                return __m_VCL_Radius;
            }
            set {
                System.IDisposable OldValue = __m_VCL_Radius;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Radius );
                __m_VCL_Radius = new RemapRadius( (Vcl.IVclContainer)this, "Radius", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldValue );
                value.Dispose();
            }
        }

        /// <summary>
        /// Each child drops its own internal storage first, then the base class does the same for
        /// the filter.
        /// </summary>
        public override void VCL_DestroyIntStorage() {
            __m_VCL_Background.VCL_DestroyIntStorage();
            __m_VCL_CenterOffset.VCL_DestroyIntStorage();
            __m_VCL_Radius.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        public CircleRemapFilter() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true ) {
            _VCL_InitializeDefaults( false, false );
        }

        public CircleRemapFilter( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        public CircleRemapFilter( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false ) {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        public CircleRemapFilter( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false ) {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public CircleRemapFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Creates no children; a subclass that chains here must call _VCL_InitializeDefaults, and
        /// until then Background, CenterOffset and Radius stay null.
        /// </summary>
        protected CircleRemapFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {
        }

        /// <summary>
        /// Its Opened argument is not consulted: the base is always told the native instance is
        /// already open, and this method opens nothing itself; Cylinder, for example, calls OpenVcl
        /// before calling here.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
            base._VCL_InitializeDefaults( FormInitSection, true );

            // Each child follows the same order as the setters: unregister, replace with a default
            // object, then dispose the old one.
            System.IDisposable OldBackground = __m_VCL_Background;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Background );
            __m_VCL_Background = new CircleRemapBackground( (Vcl.IVclContainer)this, "Background" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldBackground );

            System.IDisposable OldCenterOffset = __m_VCL_CenterOffset;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_CenterOffset );
            __m_VCL_CenterOffset = new Ixvotix.SignalLab.Offset( (Vcl.IVclContainer)this, "CenterOffset" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldCenterOffset );

            System.IDisposable OldRadius = __m_VCL_Radius;
            Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Radius );
            __m_VCL_Radius = new RemapRadius( (Vcl.IVclContainer)this, "Radius" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref OldRadius );
        }

        /// <summary>
        /// Runs the disposal path with disposing set to false when the object is finalized without
        /// an explicit Dispose.
        /// </summary>
        ~CircleRemapFilter() {
            Dispose( false );
        }

        /// <summary>
        /// Releases the three children regardless of the disposing flag, before handing over to the
        /// base class.
        /// </summary>
        protected override void __INT_Disposed( bool disposing ) {
            Vcl.VclProperty.DisposeElement<CircleRemapBackground>( ref __m_VCL_Background );
            Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.Offset>( ref __m_VCL_CenterOffset );
            Vcl.VclProperty.DisposeElement<RemapRadius>( ref __m_VCL_Radius );
            base.__INT_Disposed( disposing );
        }
    }
}
