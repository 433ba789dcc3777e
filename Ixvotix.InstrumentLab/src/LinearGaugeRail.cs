/*
 * Describes a linear gauge rail: visibility and color, plus position, width and length held as
 * child objects this rail owns. Visibility and color follow the hand's pattern: setters write to a
 * store when one exists or no handle is present, and getters read the store, then the native
 * value, then a default. The populate methods snapshot and replay them. Assigning a child builds a
 * new owned instance from the given value and disposes both the old child and the given object.
 * Storage teardown and disposal are passed on to the three children.
 */
namespace Ixvotix.InstrumentLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Linear gauge hand rail properties class.")]
public class LinearGaugeRail : Ixvotix.BasicLab.BasicControlProperty
{
    /// <summary>
    /// Holds pending Visible and Color values while detached from a native instance or during a
    /// snapshot. Null routes both properties straight to the native side.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Registers the native class name for this type once, before its first use.
    /// </summary>
    static LinearGaugeRail()
    {
        Vcl.TGlobalMap.RegisterVclName( "TILLinearGaugeRail", "Ixvotix.InstrumentLab.LinearGaugeRail");
    }
    
    /// <summary>
    /// Calling this empty method forces the static constructor, and with it the name registration,
    /// to run.
    /// </summary>
    public static new void ____ForceInit____() {}

    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }
    
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // An existing store, which may hold values not yet replayed, is kept rather than replaced.
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
            
            // Visible and Color are read while the field is still null, so the snapshot holds
            // native values; without a handle the new store stays empty.
            if( Get_Own_Handle() != global::System.IntPtr.Zero )
            {
                {
                    storage.Visible.Set( Visible );
                    storage.Color.Set( Color );
                }
            }
            
            __VCL_TMP_Storage__ = storage;
        }

        // The three child objects are not snapshotted here; the base class handles its own state.
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
        global::System.IntPtr handle = Get_Own_Handle();
        
        if( handle != global::System.IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // Clearing the field first makes the setters below forward to the native instance
                // instead of writing back into the store.
                __VCL_TMP_Storage__ = null;
                {
                    {
                        // Unassigned entries are skipped, which leaves the native values as they
                        // are.
                        if( storage.Visible.IsAssigned() )
                            Visible = storage.Visible.Get();

                        if( storage.Color.IsAssigned() )
                            Color = storage.Color.Get();
                    }
                }
            }
        }

        base.VCL_PopulateFromStorage();
    }
    
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description( "Specifies the position of the rail." )]
        public virtual Ixvotix.SignalLab.ElementOffsets Position
        {
            get
            {
                // Returns the owned child instance itself, not a copy.
                return __m_VCL_Position;
            }
            set
            {
				// The old child is held in a local so it can be disposed after it has been
				// detached and replaced.
				global::System.IDisposable VCL_NewChild = __m_VCL_Position;
                Remove_VCL_Child(__m_VCL_Position);
                // The new child is bound to this rail under the name Position and takes its values
                // from the given object.
                __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value);
				Vcl.VclProperty.DisposeElement<global::System.IDisposable >(ref VCL_NewChild );
                // The object passed in is disposed once its values are taken, so callers must not
                // use it after the assignment.
                value.Dispose();
            }
        }
        /// <summary>
        /// Set by _VCL_InitMembers in every constructor, so it is non-null after construction.
        /// </summary>
        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description( "Specifies the width of the rail." )]
        public virtual Ixvotix.BasicLab.ElementSize Width
        {
            get
            {
                return __m_VCL_Width;
            }
            set
            {
				global::System.IDisposable VCL_NewChild = __m_VCL_Width;
                Remove_VCL_Child(__m_VCL_Width);
                // Follows the same replace-then-dispose order as Position: detach, rebuild under
                // the name Width, dispose the old child, then dispose the given value.
                __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", value);
				Vcl.VclProperty.DisposeElement<global::System.IDisposable >(ref VCL_NewChild );
                value.Dispose();
            }
        }
        private Ixvotix.BasicLab.ElementSize __m_VCL_Width;
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description( "Specifies the length of the rail." )]
        public virtual Ixvotix.BasicLab.ElementSize Length
        {
            get
            {
                return __m_VCL_Length;
            }
            set
            {
				global::System.IDisposable VCL_NewChild = __m_VCL_Length;
                Remove_VCL_Child(__m_VCL_Length);
                // Follows the same order as Width, with the child named Length.
                __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", value);
				Vcl.VclProperty.DisposeElement<global::System.IDisposable >(ref VCL_NewChild );
                value.Dispose();
            }
        }
        private Ixvotix.BasicLab.ElementSize __m_VCL_Length;
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.Description( "Specifies if the rail is visible." )]
        [global::System.ComponentModel.DefaultValue( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        public virtual bool Visible
        {
            get
            {
                // True is the fallback when nothing is stored and no handle exists, matching the
                // DefaultValue attribute.
                return __VCL_Getter_Visible( true );
            }
            set
            {
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // An existing store takes the value even when a handle is present, and the value
                // reaches the native rail only on VCL_PopulateFromStorage.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Visible.Set( value );
                    return;
                }

                Ixvotix.InstrumentLab.LocalImports.LinearGaugeRail.ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Visible( Get_Own_Handle(), value );

            }
        }
        /// <summary>
        /// Looks for an assigned stored entry first, then calls the native getter when a handle
        /// exists, then returns the given default.
        /// </summary>
        protected bool __VCL_Getter_Visible( bool _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Visible.IsAssigned())
                return __VCL_TMP_Storage__.Visible.Get();

            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.LinearGaugeRail.ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Visible( Get_Own_Handle() );

            return _default_value_;
        }
    
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Browsable( true )]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [global::System.ComponentModel.Description( "Specifies the color of the rail." )]
        [global::System.ComponentModel.DefaultValue( typeof(global::System.Drawing.Color), "0xFF3C3C3C" )]
        public virtual global::System.Drawing.Color Color
        {
            get
            {
                // FromArgb(255, 60, 60, 60) is the same color as the DefaultValue string
                // 0xFF3C3C3C, since 60 is 0x3C.
                return __VCL_Getter_Color( global::System.Drawing.Color.FromArgb( 255, 60, 60, 60 ) );
            }
            set
            {
                if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Color.Set( value );
                    return;
                }

                // Packs alpha, red, green and blue from high byte to low. The default gray gives
                // 60 + (60 << 8) + (60 << 16) + (255 << 24) = 0xFF3C3C3C.
                Ixvotix.InstrumentLab.LocalImports.LinearGaugeRail.ILLinearGauge_o_TILLinearGaugeRail_o_SetProperty_o_Color( Get_Own_Handle(), value.B + ( ((uint)value.G ) << 8) + ( ((uint)value.R ) << 16) + ( ((uint)value.A ) << 24) );

            }
        }
        protected global::System.Drawing.Color __VCL_Getter_Color( global::System.Drawing.Color _default_value_ )
        {
            if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned())
                return __VCL_TMP_Storage__.Color.Get();

            // The packed value from the native getter is converted back to a Color by
            // GetFromAlphaColorVCL.
            if( Get_Own_Handle() != global::System.IntPtr.Zero )
                return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.InstrumentLab.LocalImports.LinearGaugeRail.ILLinearGauge_o_TILLinearGaugeRail_o_GetProperty_o_Color( Get_Own_Handle() ) );

            return _default_value_;
        }
    
    public override void VCL_DestroyIntStorage()
    {

        // Pending values are dropped without being applied, before the children tear down their
        // own storage.
        __VCL_TMP_Storage__ = null;
		
        // Relies on all three children existing, which _VCL_InitMembers ensures for every
        // constructor.
        __m_VCL_Position.VCL_DestroyIntStorage();
        __m_VCL_Width.VCL_DestroyIntStorage();
        __m_VCL_Length.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Every constructor ends here. It gives this rail a store when its container has one, then
    /// creates the three children, copied from other or fresh, so neither branch leaves them null.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, LinearGaugeRail other )
    {
        if( container != null && container.Get_Has_Storage())
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            // The children are built before Visible and Color are copied, each bound to this rail
            // under its property name.
            __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", other.Position);
            __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width);
            __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", other.Length);
        
            // When other holds a store, only its explicitly assigned values are copied and its
            // native state is not read.
            if( other.__VCL_TMP_Storage__ != null )
            {
                {
                    if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
                        Visible = other.__VCL_TMP_Storage__.Visible.Get();

                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                        Color = other.__VCL_TMP_Storage__.Color.Get();
                }
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != global::System.IntPtr.Zero ) )
            {
                {
                    // Reached when other has no store but reports storage or has a handle; both
                    // values are read through other's getters. If other has neither, nothing is
                    // copied and the defaults remain.
                    Visible = other.Visible;
                    Color = other.Color;
                }
            }
        }
        else
        {
            __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position");
            __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width");
            __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length");
        }
    }

    /// <summary>
    /// Holds one slot per simple property. Each slot records whether it was assigned, so untouched
    /// values fall through to the native getter or the default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage< bool > Visible;
        public Vcl.VclTmpStorage< global::System.Drawing.Color > Color;
    }
    /// <summary>
    /// Starts detached with a store, so Visible and Color set before a native instance exists are
    /// held for a later replay.
    /// </summary>
    public LinearGaugeRail()
    {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        _VCL_InitMembers( null, null);
    }
    public LinearGaugeRail( Vcl.IVclContainer container) :
            base( container)
    {
        _VCL_InitMembers( container, null);
    }
    public LinearGaugeRail( Vcl.IVclContainer container, string property_name) :
            base( container, property_name)
    {
        _VCL_InitMembers( container, null);
    }
    public LinearGaugeRail( Vcl.IVclContainer container, string property_name, LinearGaugeRail other) :
            base( container, property_name, other)
    {
        _VCL_InitMembers( container, other);
    }
    public LinearGaugeRail( Vcl.IVclContainer container, System.IntPtr handle) :
            base( container, handle)
    {
        _VCL_InitMembers( container, null);
    }
    public LinearGaugeRail( Vcl.IVclContainer container, System.IntPtr handle, LinearGaugeRail other) :
            base( container, handle, other)
    {
        _VCL_InitMembers( container, other);
    }
    /// <summary>
    /// No container is passed, so no store is created here, and with a non-zero handle Visible and
    /// Color go straight to the native rail.
    /// </summary>
    public LinearGaugeRail( System.IntPtr handle) :
            base( handle)
    {
        _VCL_InitMembers( null, null);
    }
    /// <summary>
    /// The finalizer runs the shared dispose logic with disposing set to false.
    /// </summary>
    ~LinearGaugeRail()
    {
        Dispose( false );
      }

    /// <summary>
    /// Disposes the three owned children through DisposeElement before the base class finishes its
    /// own disposal.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
        Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>(ref __m_VCL_Position );
        Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>(ref __m_VCL_Width );
        Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>(ref __m_VCL_Length );
        base.__INT_Disposed(disposing);
    }

}

}
