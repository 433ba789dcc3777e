/*
 * Wraps one native DVD subpicture stream: its Language child object, its Enabled flag and its
 * Attributes record. Enabled follows the same buffering scheme as the DVD items: a private storage
 * object holds it while there is no handle, and VCL_PopulateFromStorage writes it to the native
 * side and drops the storage. Language is a managed child built from a native language handle. It
 * is created on every constructor path and rebuilt whenever VCL_PopulateFromStorage finds a
 * handle. Attributes keeps no state, and the finalizer and __INT_Disposed release the Language
 * object.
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

/// <summary>
/// Language returns a raw native handle that is wrapped in a managed Language object; Attributes
/// fills a value through an out parameter.
/// </summary>
internal class DVDSubPictureStream
{
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Language", SetLastError=true )]
    public static extern System.IntPtr VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Language( System.IntPtr _Instance );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Enabled", SetLastError=true )]
    public static extern bool VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Enabled( System.IntPtr _Instance );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStream_o_SetProperty_o_Enabled", SetLastError=true )]
    public static extern void VLDVDPlayer_o_TVLDVDSubPictureStream_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Attributes", SetLastError=true )]
    public static extern void VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Attributes( System.IntPtr _Instance, out Ixvotix.VideoLab.DVDSubPictureAttributes value );
}

}
} // Ixvotix.VideoLab.LocalImports

namespace Ixvotix.VideoLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "DVD subpicture class." )]
public class DVDSubPictureStream : Ixvotix.VideoLab.DVDBasicListItem
{
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<bool>	Enabled;
    }
    
    /// <summary>
    /// Non-null means Enabled writes are buffered here instead of going to native code.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    /// <summary>
    /// Child wrapper around the native language object; it is replaced, not updated, when
    /// VCL_PopulateFromStorage runs with a handle.
    /// </summary>
    Ixvotix.BasicLab.Language __m_VCL_Language;
    static DVDSubPictureStream()
    {
        Vcl.TGlobalMap.RegisterVclName("TVLDVDSubPictureStream", "Ixvotix.VideoLab.DVDSubPictureStream");
    }
    
    public static void ____ForceInit____()
    {
    
    }
    
    public override bool Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }
    
    /// <summary>
    /// No native values are copied in: storage starts with Enabled unassigned, so reads still fall
    /// through to the native object while a handle exists.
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
            {
                // The old Language is held aside and unlinked from this container, and it is
                // disposed only after the new one is built, because the new one uses it as its
                // copy source.
                System.IDisposable TempObject = __m_VCL_Language;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_Language );
                // The language handle is fetched afresh so that the child wraps the object the
                // native stream holds now.
                __m_VCL_Language = new Ixvotix.BasicLab.Language( this, Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Language( handle ), __m_VCL_Language );
                Vcl.VclProperty.DisposeElement( ref TempObject );
            }
            if( __VCL_TMP_Storage__ != null )
            {
                // The assigned value goes straight to native code, not through the setter, so
                // clearing the field afterwards loses nothing; an unassigned slot leaves the
                // native flag alone.
                if( __VCL_TMP_Storage__.Enabled.IsAssigned() ) Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_SetProperty_o_Enabled( handle, __VCL_TMP_Storage__.Enabled.Get() );
                __VCL_TMP_Storage__ = null;
            }
        }
        
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Returns the cached child without calling native code, so it reflects the handle seen at
    /// construction or at the last VCL_PopulateFromStorage.
    /// </summary>
    [System.ComponentModel.Description( "Returns the language ID of the subpicture stream." )]
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    public virtual Ixvotix.BasicLab.Language Language
    {
        get
        {
            return __m_VCL_Language;
		}
	}

    /// <summary>
    /// Same buffering rules as the base item: setting true with no handle stores true, and the
    /// getter returns true until VCL_PopulateFromStorage hands it to the native stream.
    /// </summary>
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description( "Enables or disables the sub picture stream." )]
    public virtual bool Enabled
    {
        get
        {
            return __VCL_Getter_Enabled( false );
		}
        set
        {
            if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
            
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Enabled.Set( value );
                return;
			}
            
            Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}

    /// <summary>
    /// Order: an assigned buffered value, then the live native value, then the caller's default,
    /// which Enabled passes as false.
    /// </summary>
    protected bool __VCL_Getter_Enabled( bool _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
        {
            return __VCL_TMP_Storage__.Enabled.Get();
		}
        
        if( Get_Own_Handle() != System.IntPtr.Zero )
        {
            return Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Enabled( Get_Own_Handle() );
		}
        
        return _default_value_;
	}

    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description( "Returns the subpicture attributes." )]
    public virtual Ixvotix.VideoLab.DVDSubPictureAttributes Attributes
    {
        get
        {
            return __VCL_Getter_Attributes();
		}
	}

    /// <summary>
    /// Has no storage or default: each call asks the native object to fill a new value, and nothing
    /// is cached.
    /// </summary>
    protected Ixvotix.VideoLab.DVDSubPictureAttributes __VCL_Getter_Attributes()
    {
        Ixvotix.VideoLab.DVDSubPictureAttributes value;
        Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Attributes( Get_Own_Handle(), out value );
        return value;
	}

    
    /// <summary>
    /// Clears buffered Enabled without writing it and asks Language to drop its own storage before
    /// the base class does the same.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_Language.VCL_DestroyIntStorage();
        
        base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// Shared constructor tail: it may start buffering, always creates Language, and copies Enabled
    /// from other when one is given.
    /// </summary>
    void _VCL_InitMembers( Vcl.IVclContainer container, DVDSubPictureStream other )
    {
        if( container != null && container.Get_Has_Storage() )
        {
            __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
		}
    
        if( other != null )
        {
        
            // With a handle the child wraps the native language; without one it gets a zero
            // handle. Either way the Language of other is passed as the copy source.
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_Language = new Ixvotix.BasicLab.Language( this, Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Language( Get_Own_Handle() ), other.Language );
			}
            else
            {
                __m_VCL_Language = new Ixvotix.BasicLab.Language( this, System.IntPtr.Zero, other.Language );
			}
            
            // Only an assigned buffered value is copied; a source without storage is read live
            // when it has a handle or reports storage.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
			}
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
            {
                Enabled = other.Enabled;
			}

        }
        else
        {
            // No source: the child is created from the native language handle or, with no handle,
            // from zero.
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                __m_VCL_Language = new Ixvotix.BasicLab.Language( this, Ixvotix.VideoLab.LocalImports.DVDSubPictureStream.VLDVDPlayer_o_TVLDVDSubPictureStream_o_GetProperty_o_Language( Get_Own_Handle() ) );
			}
            else
            {
                __m_VCL_Language = new Ixvotix.BasicLab.Language( this, System.IntPtr.Zero );
			}
        }
	}
    
    public DVDSubPictureStream() : base()
    {
        // No container or handle means there is no native object, so this stream starts buffering.
        __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
	}
    
    public DVDSubPictureStream( Vcl.IVclContainer container ) : base( container )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStream( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStream( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DVDSubPictureStream other ) : base( container, property_name, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDSubPictureStream( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
        	_VCL_InitMembers( container, null );
	}
    
    public DVDSubPictureStream( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDSubPictureStream other ) : base( container, handle, other )
    {
        	_VCL_InitMembers( container, other );
	}
    
    public DVDSubPictureStream( System.IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
	}

    ~DVDSubPictureStream()
    {
        Dispose( false );
    }
            
    /// <summary>
    /// Releases the Language child before the base class cleans up.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Language );

        base.__INT_Disposed( disposing );
	}
}

}
