/*
 * Moves the six rain settings between the native object and a managed temporary store, so values
 * are kept while no native handle is available. VCL_PopulateStorage snapshots the live values into
 * a new store. VCL_PopulateFromStorage replays the assigned values onto the native object and then
 * discards the store. VCL_DestroyIntStorage drops the store without replaying it, and each of the
 * three then calls the base class.
 */
using System;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
// >>> TYPES

public partial class Rain
{
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
            
            // Without a handle the new store stays empty, so the getters fall back to their
            // built-in defaults.
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
                Storage.MinRadius.Set( MinRadius );
                Storage.MaxRadius.Set( MaxRadius );
                Storage.MinDepth.Set( MinDepth );
                Storage.MaxDepth.Set( MaxDepth );
                Storage.Probability.Set( Probability );
                Storage.NumDrops.Set( NumDrops );
            }
            
            __VCL_TMP_Storage__ = Storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr AHandle = Get_Own_Handle();

        if(( AHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
        {
            __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // The field is cleared before the assignments below because each property setter
            // writes into the store whenever one exists. If it were left in place, the values
            // would go back into the store instead of reaching the native object.
            __VCL_TMP_Storage__ = null;
            
            if( Storage.MinRadius.IsAssigned() )
                MinRadius = Storage.MinRadius.Get();

            if( Storage.MaxRadius.IsAssigned() )
                MaxRadius = Storage.MaxRadius.Get();

            if( Storage.MinDepth.IsAssigned() )
                MinDepth = Storage.MinDepth.Get();

            if( Storage.MaxDepth.IsAssigned() )
                MaxDepth = Storage.MaxDepth.Get();

            if( Storage.Probability.IsAssigned() )
                Probability = Storage.Probability.Get();

            if( Storage.NumDrops.IsAssigned() )
                NumDrops = Storage.NumDrops.Get();

        }
            
        base.VCL_PopulateFromStorage();
    }

    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }

    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }
    
    /// <summary>
    /// Holds one slot per setting. Only slots marked as assigned are replayed or copied, so unset
    /// settings keep their native or default value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<uint> MinRadius;
        public VclTmpStorage<uint> MaxRadius;
        public VclTmpStorage<float> MinDepth;
        public VclTmpStorage<float> MaxDepth;
        public VclTmpStorage<uint> Probability;
        public VclTmpStorage<uint> NumDrops;
    }
    
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
}
}
