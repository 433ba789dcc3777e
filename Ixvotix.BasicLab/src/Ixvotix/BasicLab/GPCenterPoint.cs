/*
 * Holds one boolean auto-centering flag for a point, on top of the GPPoint base. Until a native
 * object exists, writes land in a private temporary storage object. Once a handle exists,
 * VCL_PopulateFromStorage pushes any assigned value to the native side and drops the storage, and
 * from then on get and set go straight through native calls. VCL_PopulateStorage does the reverse
 * and snapshots the live native value back into storage. Each override handles its own field first
 * and then calls the base, so inherited point values follow the same path.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
[Description("Center point settings.")]
[ToolboxItem(false)]
public partial class GPCenterPoint : Ixvotix.BasicLab.GPPoint
{
    /// <summary>
    /// Maps the native class name to this .NET type. It runs once, before the type is first used.
    /// </summary>
    static GPCenterPoint()
    {
        Vcl.TGlobalMap.RegisterVclName( "TLPGPCenterPoint", "Ixvotix.BasicLab.GPCenterPoint" );
    }

    /// <summary>
    /// Calling this empty method touches the type, which makes the runtime run the static
    /// constructor and its registration.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

    public override Boolean Get_Has_Storage()
    {
        // A non-null storage object is the only sign that values are held locally rather than
        // natively.
        return ( __VCL_TMP_Storage__ != null );
    }
    
    public override void VCL_PopulateStorage( Boolean InvalidateHandle )
    {
        // Storage is created only when none exists, so a pending value is never overwritten by a
        // fresh native read.
        if( __VCL_TMP_Storage__ == null )
        {
            var TempStorage = new __T_VCL_TMP_STORAGE__();
            __VCL_TMP_Storage__ = TempStorage;
            // With a live handle the current native value is copied in so it survives. Without one
            // the field stays unassigned and the getter falls back to its default.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                TempStorage.AutoCenter.Set( AutoCenter );
            }
        }
        
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    public override void VCL_PopulateFromStorage()
    {
        IntPtr iSelfHandle = Get_Own_Handle();
        if( ( iSelfHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            // Storage is detached before the assignment so the AutoCenter setter sees null storage
            // and takes the native path. Assigning first would only write the value back into the
            // storage.
            __T_VCL_TMP_STORAGE__ AuxStorage = __VCL_TMP_Storage__;
            __VCL_TMP_Storage__ = null;
            // Unassigned fields are skipped, which leaves the native object's own value in place.
            if( AuxStorage.AutoCenter.IsAssigned() ) AutoCenter = AuxStorage.AutoCenter.Get();
        }
        
        base.VCL_PopulateFromStorage();
    }
    
    /// <summary>
    /// Each VclTmpStorage field records whether it was ever set, so an unset value can be told
    /// apart from a stored false.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool> AutoCenter;
    }
    
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    [Browsable(true)]
    [DefaultValue(true)]
    [Description("Specifies if the point will be automatically centered.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    public virtual bool AutoCenter
    {
        get { return __VCL_Getter_AutoCenter(true); }
        set
        {
            // With neither a handle nor storage, storage is created lazily so the value is not
            // lost. Get_Has_Storage reports true from then on.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            // Storage takes priority even when a handle exists; only a handle with no storage gets
            // the native setter.
            if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.AutoCenter.Set(value);
            else Ixvotix.BasicLab.LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter( Get_Own_Handle(), value );
            
            
        }
    }


    /// <summary>
    /// Looks in order at an assigned storage value, then the native value, then the given default.
    /// For example, a new instance with no handle and nothing set returns true, the default the
    /// property passes.
    /// </summary>
    protected Boolean __VCL_Getter_AutoCenter(Boolean _default_value_)
    {
        
        if ( __VCL_TMP_Storage__ != null ) 
        {
            if( __VCL_TMP_Storage__.AutoCenter.IsAssigned() )
                return __VCL_TMP_Storage__.AutoCenter.Get();
        }
        if ( Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.BasicLab.LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter( Get_Own_Handle() );
        }
        return _default_value_;
    }

    public override void VCL_DestroyIntStorage()
    {
        // Pending values are discarded, not written anywhere, before the base drops its own.
        __VCL_TMP_Storage__ = null;
        
        
        base.VCL_DestroyIntStorage();
    }
    
    void _VCL_InitMembers( IVclContainer container, GPCenterPoint other )
    {
        // A child of a container that is still in storage mode starts in storage mode too, so its
        // values wait for the same native creation.
        if( container != null && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
        if( other != null )
        {
            # region Assigning from instance...
            // From a storage-mode source only an explicitly assigned value is copied, so an unset
            // flag stays unset and the default still applies.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.AutoCenter.IsAssigned() ) AutoCenter = other.__VCL_TMP_Storage__.AutoCenter.Get();
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
            {
                // A source with a handle is read through its getter, which asks the native object.
                AutoCenter = other.AutoCenter;
            }
            # endregion
        }
    }
    
    
    public GPCenterPoint() : base()
    {
        // No handle can exist here, so storage mode is entered up front.
        __VCL_TMP_Storage__ = new GPCenterPoint.__T_VCL_TMP_STORAGE__();
        
        _VCL_InitMembers( null, null );
    }
    
    
    public GPCenterPoint( Vcl.IVclContainer container ) : base( container )
    {
        
        _VCL_InitMembers( container, null ); 
    }
    public GPCenterPoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPCenterPoint( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPCenterPoint other ) : base( container, property_name, (Ixvotix.BasicLab.GPPoint)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    public GPCenterPoint( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPCenterPoint( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPCenterPoint other ) : base( container, handle, (Ixvotix.BasicLab.GPPoint)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    /// <summary>
    /// A handle-only construction has no container, so no storage is forced and reads go to the
    /// native object.
    /// </summary>
    public GPCenterPoint( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    } 
}
}
