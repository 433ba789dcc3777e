/*
 * Wraps the native list of DVD subpicture streams as a read-only managed list of
 * DVDSubPictureStream items and adds CanSelect and SelectedIndex. SelectedIndex is buffered in a
 * private storage object whenever there is no handle or buffering was switched on. Once a handle
 * exists, VCL_PopulateFromStorage pushes an assigned index to the native list and then drops the
 * storage. CanSelect has no buffer and is always read from native code.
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

internal class DVDSubPictureStreams
{
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_CanSelect", SetLastError=true )]
    public static extern bool VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_CanSelect( System.IntPtr _Instance );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_SelectedIndex", SetLastError=true )]
    public static extern int VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_SelectedIndex( System.IntPtr _Instance );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStreams_o_SetProperty_o_SelectedIndex", SetLastError=true )]
    public static extern void VLDVDPlayer_o_TVLDVDSubPictureStreams_o_SetProperty_o_SelectedIndex( System.IntPtr _Instance, int _Value );
}

}
} // Ixvotix.VideoLab.LocalImports

namespace Ixvotix.VideoLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "List of DVD subpicture streams class." )]
public class DVDSubPictureStreams : Vcl.VclGenericReadOnlyObjectListProperty<Ixvotix.VideoLab.DVDSubPictureStream>
{
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<int>	SelectedIndex;
    }
    
    /// <summary>
    /// Non-null means SelectedIndex writes are buffered here instead of being sent to the native
    /// list.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    static DVDSubPictureStreams()
    {
        // Registers the native class name against this managed type; calling ____ForceInit____ is
        // enough to make it run.
        Vcl.TGlobalMap.RegisterVclName("TVLDVDSubPictureStreams", "Ixvotix.VideoLab.DVDSubPictureStreams");
    }
    
    public static void ____ForceInit____()
    {
    
    }
    
    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }
    
    /// <summary>
    /// Starts buffering with SelectedIndex unassigned; the current native index is not captured, so
    /// reads still go to the native list while the handle exists.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            var ltmp = new __T_VCL_TMP_STORAGE__();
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
                // The index is sent directly to native code and the storage is then cleared; an
                // unassigned slot leaves the native selection alone.
                if( __VCL_TMP_Storage__.SelectedIndex.IsAssigned() ) Ixvotix.VideoLab.LocalImports.DVDSubPictureStreams.VLDVDPlayer_o_TVLDVDSubPictureStreams_o_SetProperty_o_SelectedIndex( handle, __VCL_TMP_Storage__.SelectedIndex.Get() );
                __VCL_TMP_Storage__ = null;
			}
        }
        
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Calls native code with the current handle on every read; nothing is buffered or defaulted.
    /// </summary>
    [System.ComponentModel.Description( "Indicates if subpicture stream can be selected." )]
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    public virtual bool CanSelect
    {
        get
        {
            return Ixvotix.VideoLab.LocalImports.DVDSubPictureStreams.VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_CanSelect( Get_Own_Handle() );
		}
	}

    /// <summary>
    /// Example: with no handle, setting 2 creates storage and stores 2, and the getter returns 2.
    /// Once a handle exists, VCL_PopulateFromStorage sends 2 to the native list and later reads
    /// query it directly. Values are stored and passed on unchanged.
    /// </summary>
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description( "Specifies the selected subpicture stream index." )]
    public virtual int SelectedIndex
    {
        get
        {
            return __VCL_Getter_SelectedIndex( 0 );
		}
        set
        {
            // Creating storage here keeps a value that is set before the native list exists.
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.SelectedIndex.Set( value );
                return;
			}
            
            // Direct native write, used only with a handle and no storage.
            Ixvotix.VideoLab.LocalImports.DVDSubPictureStreams.VLDVDPlayer_o_TVLDVDSubPictureStreams_o_SetProperty_o_SelectedIndex( Get_Own_Handle(), value );
		}
	}

    /// <summary>
    /// Returns the assigned buffered index, else the native index when a handle exists, else the
    /// default; SelectedIndex passes 0, so a list with nothing buffered and no handle reports 0.
    /// </summary>
    protected int __VCL_Getter_SelectedIndex( int _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SelectedIndex.IsAssigned() )
        {
            return __VCL_TMP_Storage__.SelectedIndex.Get();
		}
        
        if( Get_Own_Handle() != System.IntPtr.Zero )
        {
            return Ixvotix.VideoLab.LocalImports.DVDSubPictureStreams.VLDVDPlayer_o_TVLDVDSubPictureStreams_o_GetProperty_o_SelectedIndex( Get_Own_Handle() );
		}
        
        return _default_value_;
	}

    
    /// <summary>
    /// Drops a buffered index without sending it to the native list.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        
        base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// Shared constructor tail: it buffers if the container buffers, then copies SelectedIndex from
    /// other. From a buffering source only an assigned index is copied; otherwise a live read is
    /// made when the source has a handle or reports storage.
    /// </summary>
    void _VCL_InitMembers( Vcl.IVclContainer container, DVDSubPictureStreams other )
    {
        if( container != null && container.Get_Has_Storage() )
        {
            __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
		}
    
        if( other != null )
        {
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.SelectedIndex.IsAssigned() ) SelectedIndex = other.__VCL_TMP_Storage__.SelectedIndex.Get();
			}
            else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                SelectedIndex = other.SelectedIndex;
        }
	}
    
    public DVDSubPictureStreams() : base()
    {
        // Parameterless construction has no native list, so the index starts buffered and reads 0
        // until set.
        __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
	}
    
    public DVDSubPictureStreams( Vcl.IVclContainer container ) : base( container )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStreams( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStreams( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DVDSubPictureStreams other ) : base( container, property_name, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDSubPictureStreams( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStreams( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDSubPictureStreams other ) : base( container, handle, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDSubPictureStreams( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
	}

    
}

}
