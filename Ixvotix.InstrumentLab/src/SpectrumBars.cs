/*
 * Wraps a native spectrum-bars object as a designer-visible property class whose eight nested
 * settings are child elements and whose two colors are plain values. Color and BackColor live in a
 * temporary storage object whenever no native handle exists, or while storage is active, and go
 * straight to the native object otherwise. VCL_PopulateStorage moves the live colors into storage,
 * and VCL_PopulateFromStorage pushes any stored colors back once a handle exists. Every
 * constructor funnels into _VCL_InitMembers, which builds the child elements either fresh or as
 * copies of another instance. Disposal then tears those children down again.
 */
namespace Ixvotix.InstrumentLab
{
    /// <summary>
    /// ToolboxItem(false) keeps the class out of the designer toolbox, since it is only used as a
    /// nested property of a control.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Spectrum bars properties class." )]
    public class SpectrumBars : Ixvotix.BasicLab.BasicControlProperty
    {
        /// <summary>
        /// Pending values for the two colors. A slot counts as set only after Set is called, which
        /// lets the getters tell an assigned value from one that should come from the native
        /// object.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage< System.Drawing.Color > Color;
            public Vcl.VclTmpStorage< System.Drawing.Color > BackColor;
        }
        /// <summary>
        /// When non-null, color writes land here instead of going to the native object. It stays
        /// null while the class is writing straight through a live handle.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        /// <summary>
        /// Maps the native class name to this type's full name, so the Vcl layer can resolve which
        /// managed wrapper to create for a native object of that class.
        /// </summary>
        static SpectrumBars()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILSpectrumBars", "Ixvotix.InstrumentLab.SpectrumBars" );
        }

        /// <summary>
        /// Empty on purpose. Calling any static member makes C# run the static constructor first,
        /// so calling this forces the name registration to happen.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Reports storage mode to child elements and to _VCL_InitMembers of other instances, where
        /// a container with storage makes new children start in storage mode too.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// Does nothing to an existing storage object, so repeated calls keep pending values rather
        /// than overwriting them.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null ) {
                __T_VCL_TMP_STORAGE__ new_VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

                // The copy happens before the new object is put in the field. While the field is
                // still null, the Color and BackColor getters read from the native object instead
                // of finding empty slots. Without a handle the new storage starts with nothing
                // assigned.
                if( this.Get_Own_Handle() != System.IntPtr.Zero ) {
                    new_VCL_TMP_Storage.Color.Set( Color );
                    new_VCL_TMP_Storage.BackColor.Set( BackColor );
                }

                // Put in place only after it is filled. From here on, color writes are buffered
                // until VCL_PopulateFromStorage runs.
                __VCL_TMP_Storage__ = new_VCL_TMP_Storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Does nothing for colors unless there is both a native handle and pending storage. The
        /// base call still runs in every case.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr Obj = this.Get_Own_Handle();
            if( ( Obj != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) ) {
                // The field is cleared before the assignments below. That way the Color and
                // BackColor setters see a null storage with a live handle and write to the native
                // object, instead of storing the value back into the storage being emptied.
                __T_VCL_TMP_STORAGE__ Loc_VCL_TMP_Storage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;

                // Only colors that were actually assigned are pushed. An unassigned slot leaves
                // the native object's current color unchanged.
                if( Loc_VCL_TMP_Storage.Color.IsAssigned() )
                    Color = Loc_VCL_TMP_Storage.Color.Get();

                if( Loc_VCL_TMP_Storage.BackColor.IsAssigned() )
                    BackColor = Loc_VCL_TMP_Storage.BackColor.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Each nested setting is owned by this instance and named after its property. Assigning it
        /// does not keep the given object: the setter detaches and disposes the old element, builds
        /// a new one that copies from the given value, and then disposes the given value. A caller
        /// must not use an object after assigning it here.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Width;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description( "Specifies the width of the bars." )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        public virtual Ixvotix.BasicLab.ElementSize Width { get { return __m_VCL_Width; } set { System.IDisposable prop = __m_VCL_Width; Remove_VCL_Child( __m_VCL_Width ); __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        Ixvotix.BasicLab.ElementSize __m_VCL_Height;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the height of the spectrum bars." )]
        public virtual Ixvotix.BasicLab.ElementSize Height { get { return __m_VCL_Height; } set { System.IDisposable prop = __m_VCL_Height; Remove_VCL_Child( __m_VCL_Height ); __m_VCL_Height = new Ixvotix.BasicLab.ElementSize( this, "Height", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        Ixvotix.SignalLab.ElementOffsets __m_VCL_Offset;
        [System.ComponentModel.Description( "Specifies the offset of the spectrum bars." )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        public virtual Ixvotix.SignalLab.ElementOffsets Offset { get { return __m_VCL_Offset; } set { System.IDisposable prop = __m_VCL_Offset; Remove_VCL_Child( __m_VCL_Offset ); __m_VCL_Offset = new Ixvotix.SignalLab.ElementOffsets( this, "Offset", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        SpectrumBarsMax __m_VCL_Max;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the max settings of the spectrum bars." )]
        public virtual SpectrumBarsMax Max { get { return __m_VCL_Max; } set { System.IDisposable prop = __m_VCL_Max; Remove_VCL_Child( __m_VCL_Max ); __m_VCL_Max = new SpectrumBarsMax( this, "Max", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        SpectrumBarPeaks __m_VCL_Peaks;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Description( "Specifies the peaks settings of the spectrum bars." )]
        [System.ComponentModel.Browsable(true)]
        public virtual SpectrumBarPeaks Peaks { get { return __m_VCL_Peaks; } set { System.IDisposable prop = __m_VCL_Peaks; Remove_VCL_Child( __m_VCL_Peaks ); __m_VCL_Peaks = new SpectrumBarPeaks( this, "Peaks", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        SpectrumBarBlocks __m_VCL_Blocks;
        [System.ComponentModel.Description( "Specifies the blocks settings of the spectrum bars." )]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual SpectrumBarBlocks Blocks { get { return __m_VCL_Blocks; } set { System.IDisposable prop = __m_VCL_Blocks; Remove_VCL_Child( __m_VCL_Blocks ); __m_VCL_Blocks = new SpectrumBarBlocks( this, "Blocks", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        SpectrumBarCount __m_VCL_Count;
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description( "Specifies the count of the spectrum bars." )]
        [System.ComponentModel.Browsable(true)]
        public virtual SpectrumBarCount Count { get { return __m_VCL_Count; } set { System.IDisposable prop = __m_VCL_Count; Remove_VCL_Child( __m_VCL_Count ); __m_VCL_Count = new SpectrumBarCount( this, "Count", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        /// <summary>
        /// Content visibility makes the designer serialize the items inside the collection rather
        /// than a new collection object, unlike the other nested settings, which use Visible.
        /// </summary>
        SpectrumBarColorGroups __m_VCL_ColorGroups;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description( "Collection of color groups for the spectrum bars." )]
        public virtual SpectrumBarColorGroups ColorGroups { get { return __m_VCL_ColorGroups; } set { System.IDisposable prop = __m_VCL_ColorGroups; Remove_VCL_Child( __m_VCL_ColorGroups ); __m_VCL_ColorGroups = new SpectrumBarColorGroups( this, "ColorGroups", value ); Vcl.VclProperty.DisposeElement( ref prop ); value.Dispose(); } }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the color of the spectrum bars." )]
        [System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "Lime")]
        public virtual System.Drawing.Color Color {
            get {
                return __VCL_Getter_Color( System.Drawing.Color.Lime );
            }

            set {
                // Without a handle, storage is created on first write, so setting a color on a
                // detached instance never calls the native side.
                if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
                    __VCL_TMP_Storage__ = new SpectrumBars.__T_VCL_TMP_STORAGE__();
                }

                // Storage takes priority even when a handle exists, so while VCL_PopulateStorage
                // is in effect, writes stay pending until VCL_PopulateFromStorage.
                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.Color.Set( value );
                
                } else {
                    // Packs ARGB into one uint with blue lowest. The byte B is widened by the
                    // addition, and the shifted channels do not overlap. For example, R=255,
                    // G=128, B=0, A=255 gives 0 + 0x8000 + 0xFF0000 + 0xFF000000 = 0xFFFF8000.
                    Ixvotix.InstrumentLab.LocalImports.SpectrumBars.ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_Color( this.Get_Own_Handle(), value.B + ( (uint)value.G << 8 ) + ( (uint)value.R << 16 ) + ( (uint)value.A << 24 ) );
                }
            }
        }

        /// <summary>
        /// The lookup order is: a pending stored value, then the native value if a handle exists,
        /// then the caller's default. Storage that exists but has nothing assigned falls through to
        /// the native object.
        /// </summary>
        protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ) ) {
                return __VCL_TMP_Storage__.Color.Get();

            } else if( this.Get_Own_Handle() != System.IntPtr.Zero ) {
                // With a handle and no pending value, the color is read fresh from the native
                // object on each get. Nothing is cached on the managed side.
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.SpectrumBars.ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_Color( this.Get_Own_Handle() ) );
            } else
                return _default_value_;
        }

        [System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "DimGray")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the back color of the spectrum bars." )]
        [System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual System.Drawing.Color BackColor {
            get {
                return __VCL_Getter_BackColor( System.Drawing.Color.DimGray );
            }

            set {
                // Same buffering rules as the Color setter, using the BackColor slot of the shared
                // storage object.
                if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
                    __VCL_TMP_Storage__ = new SpectrumBars.__T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.BackColor.Set( value );
                
                } else {
                    Ixvotix.InstrumentLab.LocalImports.SpectrumBars.ILSpectrumDisplay_o_TILSpectrumBars_o_SetProperty_o_BackColor( this.Get_Own_Handle(), value.B + ( (uint)value.G << 8 ) + ( (uint)value.R << 16 ) + ( (uint)value.A << 24 ) );
                }
            }
        }

        /// <summary>
        /// Same three-step fallback as __VCL_Getter_Color, using the BackColor slot and DimGray as
        /// the property's default.
        /// </summary>
        protected System.Drawing.Color __VCL_Getter_BackColor( System.Drawing.Color _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BackColor.IsAssigned() ) ) {
                return __VCL_TMP_Storage__.BackColor.Get();

            } else if( this.Get_Own_Handle() != System.IntPtr.Zero ) {
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.SpectrumBars.ILSpectrumDisplay_o_TILSpectrumBars_o_GetProperty_o_BackColor( this.Get_Own_Handle() ) );
            } else
                return _default_value_;
        }

        /// <summary>
        /// Discards any pending colors without writing them to the native object. It then asks
        /// every child element to discard its own storage, and finally does the same for the base
        /// class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            // All eight child fields are set by _VCL_InitMembers in every constructor, so these
            // calls have an object to act on in a normally constructed instance.
            __m_VCL_Width.VCL_DestroyIntStorage();
            __m_VCL_Height.VCL_DestroyIntStorage();
            __m_VCL_Offset.VCL_DestroyIntStorage();
            __m_VCL_Max.VCL_DestroyIntStorage();
            __m_VCL_Peaks.VCL_DestroyIntStorage();
            __m_VCL_Blocks.VCL_DestroyIntStorage();
            __m_VCL_Count.VCL_DestroyIntStorage();
            __m_VCL_ColorGroups.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Shared by every constructor. It decides whether this instance starts in storage mode,
        /// and it creates the eight child elements, fresh or copied from other.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, SpectrumBars other )
        {
            if( container != null ) {
                // A child of a container that is buffering starts buffering too, so values set now
                // are kept until the container applies them.
                if( container.Get_Has_Storage() ) {
                    __VCL_TMP_Storage__ = new SpectrumBars.__T_VCL_TMP_STORAGE__();
                }
            }

            if( other != null ) {
                // Each child is built as a copy of the matching element of other, owned by this
                // instance and carrying the same property name.
                __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width );
                __m_VCL_Height = new Ixvotix.BasicLab.ElementSize( this, "Height", other.Height );
                __m_VCL_Offset = new Ixvotix.SignalLab.ElementOffsets( this, "Offset", other.Offset );
                __m_VCL_Max = new SpectrumBarsMax( this, "Max", other.Max );
                __m_VCL_Peaks = new SpectrumBarPeaks( this, "Peaks", other.Peaks );
                __m_VCL_Blocks = new SpectrumBarBlocks( this, "Blocks", other.Blocks );
                __m_VCL_Count = new SpectrumBarCount( this, "Count", other.Count );
                __m_VCL_ColorGroups = new SpectrumBarColorGroups( this, "ColorGroups", other.ColorGroups );
                // Pending colors of other are copied only when assigned. They go through this
                // instance's setters, so they land in this instance's storage or native object
                // according to its own state.
                if( other.__VCL_TMP_Storage__ != null ) {
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() ) {
                        Color = other.__VCL_TMP_Storage__.Color.Get();
                    }

                    if( other.__VCL_TMP_Storage__.BackColor.IsAssigned() ) {
                        BackColor = other.__VCL_TMP_Storage__.BackColor.Get();
                    }
                } else {
                    // Without storage on other, its colors are copied through its getters only if
                    // it reports storage or has a handle. Otherwise this instance keeps its own
                    // defaults.
                    if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) {
                        Color = other.Color;
                        BackColor = other.BackColor;
                    }
                }
            } else {
                // With no source, every child element starts from its own defaults under its
                // property name.
                __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width" );
                __m_VCL_Height = new Ixvotix.BasicLab.ElementSize( this, "Height" );
                __m_VCL_Offset = new Ixvotix.SignalLab.ElementOffsets( this, "Offset" );
                __m_VCL_Max = new SpectrumBarsMax( this, "Max" );
                __m_VCL_Peaks = new SpectrumBarPeaks( this, "Peaks" );
                __m_VCL_Blocks = new SpectrumBarBlocks( this, "Blocks" );
                __m_VCL_Count = new SpectrumBarCount( this, "Count" );
                __m_VCL_ColorGroups = new SpectrumBarColorGroups( this, "ColorGroups" );
            }
        }

        /// <summary>
        /// A parameterless instance has no container or handle, so storage is created up front and
        /// every color write is buffered from the start.
        /// </summary>
        public SpectrumBars() : base()
        {
            __VCL_TMP_Storage__ = new SpectrumBars.__T_VCL_TMP_STORAGE__();

            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// With a container, storage exists only if that container has storage. Otherwise the color
        /// setters create it lazily while no handle exists.
        /// </summary>
        public SpectrumBars( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public SpectrumBars( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        /// <summary>
        /// Copy constructor. The base class receives other first, and then _VCL_InitMembers copies
        /// the children and colors.
        /// </summary>
        public SpectrumBars( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.SpectrumBars other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public SpectrumBars( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public SpectrumBars( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.SpectrumBars other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Wraps an existing native handle with no container, so no storage is created and color
        /// writes go straight to the native object.
        /// </summary>
        public SpectrumBars( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// The finalizer passes false, signalling that the call comes from finalization rather than
        /// an explicit Dispose.
        /// </summary>
        ~SpectrumBars()
        {
            Dispose( false );
        }

        /// <summary>
        /// Disposes each of the eight child elements through Vcl.VclProperty.DisposeElement before
        /// the base class runs its own disposal.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Width );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Height );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Offset );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Max );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Peaks );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Blocks );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Count );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_ColorGroups );
            base.__INT_Disposed( disposing );
        }

    }
}
