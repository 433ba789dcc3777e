/*
 * Exposes the Enabled flag of a native DVD item, reached through the handle from Get_Own_Handle.
 * With no handle, or after VCL_PopulateStorage, the flag lives in a private storage object. Once a
 * handle exists, VCL_PopulateFromStorage pushes the flag to the native side and drops the storage.
 * Reads prefer an assigned buffered value, then the native object, then a default.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{

internal class DVDBasicEnabledDefaultItem
{
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_GetProperty_o_Enabled", SetLastError=true )]
    public static extern bool VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_GetProperty_o_Enabled( System.IntPtr _Instance );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_SetProperty_o_Enabled", SetLastError=true )]
    public static extern void VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );
}

}
} // Ixvotix.VideoLab.LocalImports

namespace Ixvotix.VideoLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Basic default DVD item class." )]
public class DVDBasicEnabledDefaultItem : Ixvotix.VideoLab.DVDBasicDefaultItem
{
    /// <summary>
    /// Buffer for Enabled while the native object is not used; IsAssigned tells a value set here
    /// apart from one never set.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<bool>	Enabled;
    }
    
    /// <summary>
    /// Non-null means the item is buffering: the Enabled setter writes here instead of calling
    /// native code, even when a handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    static DVDBasicEnabledDefaultItem()
    {
        Vcl.TGlobalMap.RegisterVclName("TVLDVDBasicEnabledDefaultItem", "Ixvotix.VideoLab.DVDBasicEnabledDefaultItem");
    }
    
    /// <summary>
    /// Calling this empty method makes the runtime run the static constructor, and so the name
    /// registration, before it returns.
    /// </summary>
    public static void ____ForceInit____()
    {
    
    }
    
    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }
    
    /// <summary>
    /// Switches the item into buffering mode; an existing storage object is kept, so a second call
    /// does not overwrite buffered values.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            var ltmp = new __T_VCL_TMP_STORAGE__();
            // The field is still null here, so Enabled reads the live native value; with no handle
            // the slot stays unassigned instead of taking the default.
            if( Get_Own_Handle() != System.IntPtr.Zero ) ltmp.Enabled.Set( Enabled );
            __VCL_TMP_Storage__ = ltmp;
		}
        
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
        var handle = Get_Own_Handle();
        if( handle != System.IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                var Ltmp = __VCL_TMP_Storage__;
                // The field is cleared before Enabled is assigned so that the setter goes to the
                // native object; otherwise it would write straight back into storage. With no
                // handle, storage stays in place and nothing is written.
                __VCL_TMP_Storage__ = null;
                if( Ltmp.Enabled.IsAssigned() ) Enabled = Ltmp.Enabled.Get();
			}
        }
        
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Example: setting true before a handle exists creates storage and stores true; the getter
    /// then returns true, and VCL_PopulateFromStorage later passes true to the native side.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Enables or disables the item." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public virtual bool Enabled
    {
        get
        {
            return __VCL_Getter_Enabled( false );
		}
        set
        {
            // With no handle and no storage, storage is created on demand so the value is kept
            // until a native object exists.
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Enabled.Set( value );
                return;
			}
            
            Ixvotix.VideoLab.LocalImports.DVDBasicEnabledDefaultItem.VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}

    /// <summary>
    /// The fallback is used only when nothing is buffered and there is no handle; Enabled passes
    /// false.
    /// </summary>
    protected bool __VCL_Getter_Enabled( bool _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
        {
            return __VCL_TMP_Storage__.Enabled.Get();
		}
        
        if( Get_Own_Handle() != System.IntPtr.Zero )
        {
            return Ixvotix.VideoLab.LocalImports.DVDBasicEnabledDefaultItem.VLDVDPlayer_o_TVLDVDBasicEnabledDefaultItem_o_GetProperty_o_Enabled( Get_Own_Handle() );
		}
        
        return _default_value_;
	}

    
    /// <summary>
    /// Discards buffered values without writing them to the native object.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        
        base.VCL_DestroyIntStorage();
    }
    
    void _VCL_InitMembers( Vcl.IVclContainer container, DVDBasicEnabledDefaultItem other )
    {
        if( container != null && container.Get_Has_Storage() )
        {
            __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
		}
    
        if( other != null )
        {
            // From a buffering source only an assigned value is copied; otherwise the live value
            // is read when the source has a handle or reports storage through Get_Has_Storage.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
            else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) Enabled = other.Enabled;
        }
	}
    
    public DVDBasicEnabledDefaultItem() : base()
    {
        // Without a container or handle there is no native object, so this item starts buffering
        // and Enabled reads false until set.
        __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
	}
    
    public DVDBasicEnabledDefaultItem( Vcl.IVclContainer container ) : base( container )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDBasicEnabledDefaultItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDBasicEnabledDefaultItem( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DVDBasicEnabledDefaultItem other ) : base( container, property_name, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDBasicEnabledDefaultItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDBasicEnabledDefaultItem( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDBasicEnabledDefaultItem other ) : base( container, handle, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDBasicEnabledDefaultItem( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
	}

}

}
