/*
 * Wraps the native values collection of a spectrum display. Items reads and writes go straight to
 * the native instance through the own handle. Count uses a buffer instead: without a handle it is
 * kept in a private store, and reads take an assigned store slot first, then the native count,
 * then zero. VCL_PopulateFromStorage writes the buffered Count across once a handle exists. Every
 * constructor ends in _VCL_InitMembers, which starts a store when the container is itself
 * buffering and copies Count from another instance when one is given; this is how SpectrumDisplay
 * carries a buffered Count into a rebuilt wrapper.
 */
namespace Ixvotix.InstrumentLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Spectrum values class.")]
public class SpectrumValues : Ixvotix.BasicLab.BasicControlProperty
{
    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// The slot records whether Count was assigned, so an unassigned slot lets reads fall
        /// through to the native count.
        /// </summary>
        public Vcl.VclTmpStorage<uint> Count;
    }
    /// <summary>
    /// While this is non-null, Count writes are kept here even when a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static SpectrumValues()
    {
        // Maps the native class name to this .NET type in the global name map.
        Vcl.TGlobalMap.RegisterVclName( "TILSpectrumValues", "Ixvotix.InstrumentLab.SpectrumValues" );
    }

    /// <summary>
    /// Has no body, but a call to it still runs the static constructor first, so it forces the name
    /// registration.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // Only an empty store is created and no native count is copied into it, so Count reads
        // still reach the native value until Count is written.
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ temp_storage = new __T_VCL_TMP_STORAGE__();

            __VCL_TMP_Storage__ = temp_storage;
        };

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Once a native handle exists any buffered Count is written to the native instance and the
    /// buffered store is discarded.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        System.IntPtr own_handle = Get_Own_Handle();
        if( own_handle != System.IntPtr.Zero )
        {
            // Without a handle, nothing is applied and the store is kept for a later call.
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Count.IsAssigned() )
                    Ixvotix.InstrumentLab.LocalImports.SpectrumValues.ILSpectrumDisplay_o_TILSpectrumValues_o_SetProperty_o_Count( own_handle, __VCL_TMP_Storage__.Count.Get() );

                // The store is cleared even when Count was never assigned.
                __VCL_TMP_Storage__ = null;
            }
		};

        base.VCL_PopulateFromStorage();
    }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description("Allows access to individual value.")]
    public virtual double get_Items( uint AIndex )
    {
        // Items is not buffered: each read and write is a native call on the current own handle,
        // with AIndex passed unchanged.
        return Ixvotix.InstrumentLab.LocalImports.SpectrumValues.ILSpectrumDisplay_o_TILSpectrumValues_o_GetProperty_o_Items( Get_Own_Handle(), AIndex );
    }
    public void set_Items( uint AIndex, double value )
    {
        Ixvotix.InstrumentLab.LocalImports.SpectrumValues.ILSpectrumDisplay_o_TILSpectrumValues_o_SetProperty_o_Items( Get_Own_Handle(), AIndex, value );
    }

    [System.ComponentModel.Description("Specifies the number of spectrum values.")]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    public virtual uint Count
    {
        get
        {
            // Returns zero when nothing is buffered and there is no handle.
            return __VCL_Getter_Count( 0 );
        }

        // Without a handle the value is buffered; while a store exists, even with a handle, writes
        // stay in the store until it is applied to the native side.
        set
        {
            if( (Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Count.Set( value );
                return;
            };

            Ixvotix.InstrumentLab.LocalImports.SpectrumValues.ILSpectrumDisplay_o_TILSpectrumValues_o_SetProperty_o_Count( Get_Own_Handle(), value );
        }
    }
    /// <summary>
    /// Example: with no handle, Count = 64 buffers 64 and this returns 64. After
    /// VCL_PopulateFromStorage sends the value across and drops the store, this reads the native
    /// count.
    /// </summary>
    protected uint __VCL_Getter_Count( uint _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Count.IsAssigned() ) )
            return __VCL_TMP_Storage__.Count.Get();

        else if( Get_Own_Handle() != System.IntPtr.Zero )
            return Ixvotix.InstrumentLab.LocalImports.SpectrumValues.ILSpectrumDisplay_o_TILSpectrumValues_o_GetProperty_o_Count( Get_Own_Handle() );

		else 
            return _default_value_;
    }

    public override void VCL_DestroyIntStorage()
    {
        // Drops a pending Count without writing it to the native side.
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    private void _VCL_InitMembers( Vcl.IVclContainer container, SpectrumValues other )
    {
        // A container that is buffering, such as a SpectrumDisplay with a pending store, makes
        // this wrapper buffer too, so the Count copied below lands in the store.
        if( container != null )
           if( container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            // If other is buffering, only an assigned Count is copied, and an unassigned one is
            // not read from the native side. Otherwise Count is copied through other's getter when
            // other has a store or a handle; with neither, nothing is copied.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
                    Count = other.__VCL_TMP_Storage__.Count.Get();
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                Count = other.Count;
        }
    }

    public SpectrumValues() : base()
    {
        // The store is created before _VCL_InitMembers, so Count writes are buffered from the
        // start.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    public SpectrumValues( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public SpectrumValues( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    /// <summary>
    /// other is passed both to the base constructor and to _VCL_InitMembers, which copies its
    /// Count.
    /// </summary>
    public SpectrumValues( Vcl.IVclContainer container, string property_name, SpectrumValues other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }

    public SpectrumValues( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    /// <summary>
    /// Used by SpectrumDisplay when it rebuilds Values: handle is the native values object or zero,
    /// and other is the wrapper being replaced.
    /// </summary>
    public SpectrumValues( Vcl.IVclContainer container, System.IntPtr handle, SpectrumValues other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    public SpectrumValues( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }
}

//---------------------------------------------------------------------------
} // namespace Ixvotix.InstrumentLab
