/*
 * Subpicture variant of the DVD enabled item: it inherits the buffered Enabled flag and adds
 * CurrentEnabled, a read-only value fetched from the native object on every access. Each
 * constructor only forwards to the base class, so buffering and copying of Enabled behave as in
 * the base.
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

internal class DVDSubPictureEnabled
{
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDSubPictureEnabled_o_GetProperty_o_CurrentEnabled", SetLastError=true )]
    public static extern bool VLDVDPlayer_o_TVLDVDSubPictureEnabled_o_GetProperty_o_CurrentEnabled( System.IntPtr _Instance );
}

}
} // Ixvotix.VideoLab.LocalImports

namespace Ixvotix.VideoLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "DVD subpicture enabled settings class." )]
public class DVDSubPictureEnabled : Ixvotix.VideoLab.DVDBasicEnabledDefaultItem
{
    /// <summary>
    /// Registers the native class name for this type; calling ____ForceInit____ is enough to
    /// trigger it.
    /// </summary>
    static DVDSubPictureEnabled()
    {
        Vcl.TGlobalMap.RegisterVclName("TVLDVDSubPictureEnabled", "Ixvotix.VideoLab.DVDSubPictureEnabled");
    }
    
    public static void ____ForceInit____()
    {
    
    }
    

    /// <summary>
    /// Unlike Enabled, this bypasses the storage object and any default: it always calls native
    /// code with the current handle, so a buffered Enabled that has not been pushed yet does not
    /// show here.
    /// </summary>
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description( "Returns the the current Enabled value." )]
    public virtual bool CurrentEnabled
    {
        get
        {
            return Ixvotix.VideoLab.LocalImports.DVDSubPictureEnabled.VLDVDPlayer_o_TVLDVDSubPictureEnabled_o_GetProperty_o_CurrentEnabled( Get_Own_Handle() );
		}
	}

    /// <summary>
    /// The base constructor starts this item in buffering mode.
    /// </summary>
    public DVDSubPictureEnabled() : base()
    {
	}
    
    public DVDSubPictureEnabled( Vcl.IVclContainer container ) : base( container )
    {
	}
    
    public DVDSubPictureEnabled( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
	}
    
    public DVDSubPictureEnabled( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DVDSubPictureEnabled other ) : base( container, property_name, other )
    {
	}
    
    public DVDSubPictureEnabled( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
	}
    
    public DVDSubPictureEnabled( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DVDSubPictureEnabled other ) : base( container, handle, other )
    {
	}
    
    public DVDSubPictureEnabled( System.IntPtr handle ) : base( handle )
    {
	}

}

}
