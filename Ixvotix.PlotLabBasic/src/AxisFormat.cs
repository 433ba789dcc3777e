/*
 * AxisFormat carries three label settings for a plot axis: a precision mode, a digit count and a
 * fixed-precision flag. Each value lives either in a native object reached through Get_Own_Handle
 * or in a private temporary storage object, and every property getter and setter chooses between
 * the two by the same rule. VCL_PopulateStorage copies native values into storage, and
 * VCL_PopulateFromStorage later pushes the assigned values back to the handle. Together they let
 * settings survive while the native object is absent. GetEnumsData and SetEnumsData flatten
 * PrecisionMode into an int array that is chained with the base class's entries.
 */
namespace Ixvotix.PlotLab
{
[System.ComponentModel.Description("Axis format settings.")]
[System.ComponentModel.ToolboxItem(false)]
public class AxisFormat : Vcl.VclProperty
{
    /// <summary>
    /// Runs once before the type is first used and registers the two names as a pair in the global
    /// map.
    /// </summary>
    static AxisFormat()
    {
        Vcl.TGlobalMap.RegisterVclName("TSLAxisFormat", "Ixvotix.PlotLab.AxisFormat");
    }

    /// <summary>
    /// The empty body is enough: calling any static member makes the runtime run the static
    /// constructor first, so callers can force the name registration early.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// True while the temporary storage object exists, which is also exactly when every setter
    /// buffers instead of calling the native setter.
    /// </summary>
    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }

////start of bridges

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // Storage is built only once; if it already exists, its buffered values are kept and are
        // not overwritten by native ones.
        if(__VCL_TMP_Storage__ == null)
        {
            var st = new __T_VCL_TMP_STORAGE__();
            // With no handle the new storage stays empty, so getters on unassigned fields fall
            // through to their defaults until something is set.
            if(Get_Own_Handle() != System.IntPtr.Zero)
            {
                st.PrecisionMode.Set(PrecisionMode);
                st.Precision.Set(Precision);
                st.FixedPrecision.Set(FixedPrecision);
            }
            __VCL_TMP_Storage__ = st;
        }

        // The base class then handles its own storage, with InvalidateHandle passed through
        // unchanged.
        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        var handle = Get_Own_Handle();
        // With no handle yet, storage is left in place so a later call can still apply it; the
        // base call still runs.
        if( handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            var st = __VCL_TMP_Storage__;
            // Storage is cleared before the assignments below, so each setter sees null storage
            // and forwards to the native setter instead of writing back into the object being
            // drained.
            __VCL_TMP_Storage__ = null;

            // Only fields that were actually Set are pushed; unassigned ones leave the native
            // values as they are.
            if(st.PrecisionMode.IsAssigned())
                PrecisionMode = st.PrecisionMode.Get();

            if(st.Precision.IsAssigned())
                Precision = st.Precision.Get();

            if(st.FixedPrecision.IsAssigned())
                FixedPrecision = st.FixedPrecision.Get();
        }

        base.VCL_PopulateFromStorage();
    }

////end of bridges

    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// Each field reports through IsAssigned whether a value was stored, which lets getters
        /// tell a buffered value from an absent one.
        /// </summary>
        public Vcl.VclTmpStorage<PrecisionMode> PrecisionMode;
        public Vcl.VclTmpStorage<int> Precision;
        public Vcl.VclTmpStorage<bool> FixedPrecision;
    }

    /// <summary>
    /// Non-null means writes are buffered here; null means reads and writes go to the native object
    /// when a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies the precision mode(General or Scientific).")]
    [System.ComponentModel.DefaultValue( Ixvotix.PlotLab.PrecisionMode.General )]
    public virtual Ixvotix.PlotLab.PrecisionMode PrecisionMode
    {
        get
        {
            return __VCL_Getter_PrecisionMode( Ixvotix.PlotLab.PrecisionMode.General );
        }

        set
        {
            // With no handle and no storage, storage is created on demand so the value is not
            // lost. Once storage exists, writes go there even if a handle is present, until
            // VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.PrecisionMode.Set(value);
                return;
            }

            Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_PrecisionMode( Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Lookup order is the assigned storage value, then the native getter when a handle exists,
    /// then the caller's default; a fresh object with no handle and nothing set returns General.
    /// </summary>
    protected Ixvotix.PlotLab.PrecisionMode __VCL_Getter_PrecisionMode( Ixvotix.PlotLab.PrecisionMode _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PrecisionMode.IsAssigned() )
            return __VCL_TMP_Storage__.PrecisionMode.Get();

        if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_PrecisionMode( Get_Own_Handle() );

        return _default_value_;
    }

    [System.ComponentModel.Description("Number of digits after the decimal point.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual int Precision
    {
        get
        {
            // With no stored value and no handle, Precision reads as 0.
            return __VCL_Getter_Precision( 0 );
        }

        set
        {
            // Same buffering rule as the PrecisionMode setter.
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Precision.Set(value);
                return;
            }

            Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_Precision( Get_Own_Handle(), value );
        }
    }

    protected int __VCL_Getter_Precision( int _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Precision.IsAssigned() )
            return __VCL_TMP_Storage__.Precision.Get();

        if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_Precision( Get_Own_Handle() );

        return _default_value_;
    }

    [System.ComponentModel.DefaultValue( false )]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description("Enables fixed precision for the labels.")]
    public virtual bool FixedPrecision
    {
        get
        {
            return __VCL_Getter_FixedPrecision( false );
        }

        set
        {
            // Same buffering rule as the PrecisionMode setter.
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.FixedPrecision.Set(value);
                return;
            }

            Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_FixedPrecision( Get_Own_Handle(), value );
        }
    }

    protected bool __VCL_Getter_FixedPrecision( bool _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FixedPrecision.IsAssigned() )
            return __VCL_TMP_Storage__.FixedPrecision.Get();

        if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.PlotLab.LocalImports.AxisFormat.SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_FixedPrecision( Get_Own_Handle() );

        return _default_value_;
    }

////start of 'internal_data' Implementation
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.DefaultValue( null )]
    [System.ComponentModel.Browsable(false)]
    public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { base.__VCL_SetBinaryDataProperty(value); } }
////end of 'internal_data' Implementation

////start of enums


    public override System.Int32[] GetEnumsData()
    {
        // The base entries are fetched first but placed after this class's slot, so PrecisionMode
        // always occupies index 0.
        var __dp_enums = base.GetEnumsData();

        var __VCL_TMP_Length = 1;
        if( __dp_enums != null )
            __VCL_TMP_Length += __dp_enums.Length;

        System.Int32[] enums = new System.Int32[__VCL_TMP_Length];

        // Tracks whether everything this class contributes is zero, which allows returning null
        // when there is nothing to save.
        bool def_val_enums = true;

        enums[ 0 ] = (int)PrecisionMode;
        if( (int)PrecisionMode != 0 )
            def_val_enums = false;

        // Example: base returns [3, 5] and the mode casts to 2, giving [2, 3, 5]; base returns
        // null with mode 2, giving [2]; base returns null with mode 0, giving null.
        if( __dp_enums != null )
        {
            for( var i = 0; i < __dp_enums.Length; i++ )
                enums[ i + 1 ] = __dp_enums[ i ];
        }
        else if( def_val_enums )
            return null;

        return enums;
    }

    public override void SetEnumsData( System.Int32[] enums, System.Int32 start_index )
    {
        // An index past the end stops the chain: neither this class nor the base reads anything,
        // so every setting keeps its current value.
        if( start_index >= enums.Length )
            return;

        // Assigned through the property, so the value is buffered or sent to the native object
        // under the usual setter rule.
        PrecisionMode = (Ixvotix.PlotLab.PrecisionMode)enums[ start_index ];

        // Advances by one to mirror GetEnumsData, where this class owns exactly one slot ahead of
        // the base's entries.
        base.SetEnumsData( enums, start_index + 1 );
    }
////end of enums

    public override void VCL_DestroyIntStorage()
    {
        // Discards buffered values without applying them; later reads go to the handle or fall
        // back to defaults.
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }
    private void _VCL_InitMembers( Vcl.IVclContainer container, AxisFormat other )
    {
        // When the container buffers, this object buffers too, starting with empty storage.
        if((container != null) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if(other != null)
        {
            // From a buffering source only the assigned fields are copied; the rest keep this
            // object's own values or defaults.
            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.PrecisionMode.IsAssigned())
                    PrecisionMode = other.__VCL_TMP_Storage__.PrecisionMode.Get();
                if (other.__VCL_TMP_Storage__.Precision.IsAssigned())
                    Precision = other.__VCL_TMP_Storage__.Precision.Get();
                if (other.__VCL_TMP_Storage__.FixedPrecision.IsAssigned())
                    FixedPrecision = other.__VCL_TMP_Storage__.FixedPrecision.Get();
                return;
            }

            // Otherwise, if the source reports storage or has a handle, all three values are read
            // through its getters and written through this object's setters.
            if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
            {
                PrecisionMode = other.PrecisionMode;
                Precision = other.Precision;
                FixedPrecision = other.FixedPrecision;
                return;
            }
        }
    }
    public AxisFormat() : base()
    {
        // Storage is created before any handle exists, so values set on a standalone instance are
        // buffered until VCL_PopulateFromStorage applies them.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    public AxisFormat( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public AxisFormat( Vcl.IVclContainer container, string property_name ) : base( container, property_name)
    {
        _VCL_InitMembers( container, null );
    }

    public AxisFormat( Vcl.IVclContainer container, string property_name, AxisFormat other ) : base( container, property_name, other)
    {
        _VCL_InitMembers( container, other );
    }

    public AxisFormat( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public AxisFormat( Vcl.IVclContainer container, System.IntPtr handle, AxisFormat other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// No container is given, so no storage is created here; reads and writes use the native object
    /// whenever Get_Own_Handle reports one.
    /// </summary>
    public AxisFormat( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }
}
}
