/*
 * Keeps one Color value for a native collection item and routes each read and write either to the
 * managed __VCL_TMP_Storage__ object or to the native getter and setter in
 * LocalImports.LevelDisplayColor. While storage exists, or while Get_Own_Handle returns
 * IntPtr.Zero, values live in storage; otherwise they go straight to the native side.
 * VCL_PopulateStorage copies the native color into a new storage object. VCL_PopulateFromStorage
 * writes any assigned stored color back through the handle and drops the storage.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{

[ ToolboxItem( false ) ]
[ Description( "Color collection item for alternative colors in the level axis class." ) ]
public class LevelDisplayColor : VclCollectionItem
{
    class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<System.Drawing.Color> Color;
    }

    /// <summary>
    /// Null means Color reads and writes use the native handle directly; non-null means this object
    /// is consulted first.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static LevelDisplayColor()
    {
		// Runs once before the type is first used and pairs the native name TSLLevelDisplayColor
		// with this type's full name in Vcl.TGlobalMap.
		Vcl.TGlobalMap.RegisterVclName("TSLLevelDisplayColor", "Ixvotix.PlotLab.LevelDisplayColor" ); 
    }
    
	/// <summary>
	/// Its body is empty; calling it is enough to make the static constructor above run first.
	/// </summary>
	public static new void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // An existing storage object is kept as is, so repeated calls do not overwrite colors
        // already stored.
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
            // Without a handle the getter could only return the black default, so nothing is
            // copied and the slot stays unassigned.
            if( Get_Own_Handle() != IntPtr.Zero )
                storage.Color.Set( Color );

            __VCL_TMP_Storage__ = storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr handle = Get_Own_Handle();
        // Both a handle to write to and a storage object are needed; if either is missing, storage
        // is left untouched.
        if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
            // Storage is cleared before the Color assignment so the setter sees a nonzero handle
            // and null storage and takes the native path; otherwise the value would only be
            // written back into the old storage.
            __VCL_TMP_Storage__ = null;

            if( storage.Color.IsAssigned() )
                Color = storage.Color.Get();
        }

        base.VCL_PopulateFromStorage();
    }

    [ Description( "Specifies the color of the collection item." ) ]
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Browsable( true ) ]
    [ DefaultValue( typeof( System.Drawing.Color ), "Black" ) ]
    [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    public virtual System.Drawing.Color Color 
    { 
        get 
        {
            // The fallback is black with R=G=B=0 and alpha 255 from the three-argument FromArgb.
            return __VCL_Getter_Color( System.Drawing.Color.FromArgb( 0, 0, 0 ) ); 
        } 

        set 
        {
            // With neither a handle nor storage there is nowhere to keep the value, so storage is
            // created first; setting Red on a handle-less item stores Red, and a later read
            // returns it from there.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // Once storage exists it takes every write, even when a handle is present, until
            // VCL_PopulateFromStorage clears it.
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Color.Set( value );
                return;
            }

            Ixvotix.PlotLab.LocalImports.LevelDisplayColor.SLLevelDisplay_o_TSLLevelDisplayColor_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
        } 
    }

    /// <summary>
    /// Reads in a fixed order: an assigned stored color, then the native value converted through
    /// GetFromColorVCL, then the given default.
    /// </summary>
    protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() )
            return __VCL_TMP_Storage__.Color.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return Vcl.Imports.GetFromColorVCL( Ixvotix.PlotLab.LocalImports.LevelDisplayColor.SLLevelDisplay_o_TSLLevelDisplayColor_o_GetProperty_o_Color( Get_Own_Handle() ) );

        return _default_value_;
    }

    public override void VCL_DestroyIntStorage()
    {
        // Drops storage without writing its color to the native side, so a color held only there
        // is discarded.
        __VCL_TMP_Storage__ = null;
    	base.VCL_DestroyIntStorage();
    }

    void _VCL_InitMembers( IVclContainer container, LevelDisplayColor other )
    {
        // A child of a container that works from storage gets its own storage too, so its color
        // writes also stay managed.
        if( container != null && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other != null )
        {
            // When the source has storage, only an assigned stored color is copied; an unset slot
            // copies nothing, not the default black.
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                    Color = other.__VCL_TMP_Storage__.Color.Get();
            }
            else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                Color = other.Color;
        }
    }

    public LevelDisplayColor() : base()
    {
       // A free item made without a container or handle gets storage up front, so its color is
       // kept in managed code from the start.
       __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
       _VCL_InitMembers( null, null );
    }

    public LevelDisplayColor( IVclContainer container ) : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public LevelDisplayColor( IVclContainer container, string property_name ) : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public LevelDisplayColor( IVclContainer container, string property_name, LevelDisplayColor other ) : base( container, property_name, other )
    {
       _VCL_InitMembers( container, other );
    }

    public LevelDisplayColor( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
       _VCL_InitMembers( container, null );
    }

    public LevelDisplayColor( IVclContainer container, IntPtr handle, LevelDisplayColor other ) : base( container, handle, other )
    {
       _VCL_InitMembers( container, other );
    }

    public LevelDisplayColor( IntPtr handle ) : base( handle )
    {
       _VCL_InitMembers( null, null );
    }
}
}
