/*
 * Exposes the rough-search flag and the minimum neighbour count of a native Haar searching object
 * as .NET properties. The LocalImports class declares the native getters and setters, and the
 * HaarSearching wrapper calls them only when it has a handle and no temporary storage. While
 * storage exists, writes are buffered there and reads come from it; VCL_PopulateFromStorage clears
 * the storage and then replays the assigned values through the setters into native code, and
 * VCL_PopulateStorage takes the reverse snapshot. With neither storage nor a handle, the getters
 * return the defaults false and 3.
 */
using System;
using Vcl;

namespace Ixvotix.VisionLab.LocalImports
{
  class HaarSearching
  {
    #region .INTFCE

    /// <summary>
    /// Boolean uses default P/Invoke marshalling, which passes a four-byte Win32 BOOL in each
    /// direction.
    /// </summary>
    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_RoughSearch", SetLastError=true )]
    public extern static Boolean VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_RoughSearch ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_RoughSearch", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_RoughSearch ( IntPtr _Instance, Boolean _Value );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_MinNeighbors", SetLastError=true )]
    public extern static Int32 VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_MinNeighbors ( IntPtr _Instance );
    #endregion
    #region .INTFCE

    [System.Runtime.InteropServices.DllImport ( "VSVisionLabPkgD16.bpl", EntryPoint="VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_MinNeighbors", SetLastError=true )]
    public extern static void VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_MinNeighbors ( IntPtr _Instance, Int32 _Value );
    #endregion

  }
}
namespace Ixvotix.VisionLab {
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description ( "Specifies how the Haar searching will be performed." )]
  public class HaarSearching : Vcl.VclProperty
  {
    #region .STRG
    /// <summary>
    /// Each slot tracks whether it was assigned, so only values that were set are replayed or
    /// copied.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public VclTmpStorage<Boolean> RoughSearch;
      public VclTmpStorage<Int32> MinNeighbors;
      public __T_VCL_TMP_STORAGE__() {}
    };

    /// <summary>
    /// Non-null puts the wrapper in buffered mode for both properties, and Get_Has_Storage reports
    /// it.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    #endregion

		#region VCL
    static HaarSearching()
    {
      // Registers the native class name for this type; calling ____ForceInit____ below is enough
      // to trigger it.
      Vcl.TGlobalMap.RegisterVclName ( "TVLHaarSearching", "Ixvotix.VisionLab.HaarSearching" );
    }

    public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage() => ( __VCL_TMP_Storage__ != null );

    #region .STRG

		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
    {
      // Only the first call creates storage; with a handle it is filled from the getters, which
      // run before the field is assigned and so still read native values.
      if ( __VCL_TMP_Storage__ == null ) {
        __T_VCL_TMP_STORAGE__ tmp_Storage = new __T_VCL_TMP_STORAGE__();
        if ( Get_Own_Handle() != IntPtr.Zero ) {
          tmp_Storage.RoughSearch.Set ( RoughSearch );
          tmp_Storage.MinNeighbors.Set ( MinNeighbors );
        }
        __VCL_TMP_Storage__ = tmp_Storage;
      };

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr tmp_Own_Handle = Get_Own_Handle();
      if ( ( tmp_Own_Handle != IntPtr.Zero ) 
        && ( __VCL_TMP_Storage__ != null ) ) {
        // Storage is detached before the assignments below, because the setters would otherwise
        // write back into storage rather than into the native instance.
        __T_VCL_TMP_STORAGE__ tmp_Storage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
        // Unassigned slots are skipped, leaving the native value unchanged.
        if ( tmp_Storage.RoughSearch.IsAssigned() ) {
          RoughSearch = tmp_Storage.RoughSearch.Get();
        }

        if ( tmp_Storage.MinNeighbors.IsAssigned() ) {
          MinNeighbors = tmp_Storage.MinNeighbors.Get();
        }
      };

      base.VCL_PopulateFromStorage();
    }

    #endregion

		#endregion
    #region .INTFCE

    [System.ComponentModel.Browsable(true), System.ComponentModel.Description ( "Specifies if only a rough object search should be performed." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.DefaultValue ( false )]
    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    public virtual Boolean RoughSearch
    {
      get {
        // Returns false when there is neither storage nor a handle.
        return __VCL_Getter_RoughSearch( false );
      }
      
      set {
        // The first write without a handle creates storage, so the value survives until a handle
        // exists.
        if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        };

        // Once storage exists it takes every write, even with a handle, until it is flushed or
        // destroyed.
        if ( __VCL_TMP_Storage__ != null ) {
          __VCL_TMP_Storage__.RoughSearch.Set ( value );

          return;
        };
        
        LocalImports.HaarSearching.VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_RoughSearch( Get_Own_Handle(), value );
      }
    }

    protected Boolean __VCL_Getter_RoughSearch( Boolean _default_value_ )
    {
      if ( __VCL_TMP_Storage__ != null )
        return __VCL_TMP_Storage__.RoughSearch.Get();

      if ( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.HaarSearching.VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_RoughSearch( Get_Own_Handle() );

      return _default_value_;
    }
    #endregion
    #region .INTFCE

    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.DefaultValue ( 3 )]
    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Description ( "Specifies the minimum number (minus 1) of neighbor rectangles that makes up an object." )]
    [System.ComponentModel.Browsable(true)]
    public virtual Int32 MinNeighbors
    {
      get {
        // Example: after the parameterless constructor and MinNeighbors = 5, the 5 sits in
        // storage; once a handle exists, VCL_PopulateFromStorage sends 5 to the native setter, and
        // later reads here come from native code.
        return __VCL_Getter_MinNeighbors( 3 );
      }
      
      set {
        if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        };

        if ( __VCL_TMP_Storage__ != null ) {
          __VCL_TMP_Storage__.MinNeighbors.Set ( value );

          return;
        };
        
        LocalImports.HaarSearching.VLHaarDetectObjects_o_TVLHaarSearching_o_SetProperty_o_MinNeighbors( Get_Own_Handle(), value );
      }
    }

    protected Int32 __VCL_Getter_MinNeighbors( Int32 _default_value_ )
    {
      // Same order as RoughSearch: storage, then native instance, then the default 3 passed in by
      // the getter.
      if ( __VCL_TMP_Storage__ != null )
        return __VCL_TMP_Storage__.MinNeighbors.Get();

      if ( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.HaarSearching.VLHaarDetectObjects_o_TVLHaarSearching_o_GetProperty_o_MinNeighbors( Get_Own_Handle() );

      return _default_value_;
    }
    #endregion


    public override void VCL_DestroyIntStorge()
    {
      // Buffered values are dropped without being sent to native code.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorge();
    }
    private void _VCL_InitMembers( Vcl.IVclContainer container, HaarSearching other )
    {
			#region VCL
      // A wrapper created inside a container that has storage starts in buffered mode as well.
      if ( ( container != null ) 
        && container.Get_Has_Storage() ) {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      };
      if ( other != null ) {
        // The storage of other is read directly, so only the slots it assigned are copied, and
        // they pass through this wrapper's setters.
        __T_VCL_TMP_STORAGE__ tmp_Other_Storage = other.__VCL_TMP_Storage__;
        if ( tmp_Other_Storage != null ) {
          if ( tmp_Other_Storage.RoughSearch.IsAssigned() ) {
            RoughSearch = tmp_Other_Storage.RoughSearch.Get();
          }

          if ( tmp_Other_Storage.MinNeighbors.IsAssigned() ) {
            MinNeighbors = tmp_Other_Storage.MinNeighbors.Get();
          }
        }
        else {
          // Otherwise values are read through the getters of other if it has a handle; with
          // neither, this wrapper keeps its defaults.
          if ( ( other.Get_Has_Storage() )
            || ( other.Get_Own_Handle() != IntPtr.Zero ) ) {
            RoughSearch = other.RoughSearch;
            MinNeighbors = other.MinNeighbors;
          }
        }
      }
			#endregion
    }
		#region VCL
    public HaarSearching()
    : base()
    {
      // Parameterless wrappers always start buffered, and the null container passed next does not
      // clear that storage.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null );
    }

    public HaarSearching ( Vcl.IVclContainer container ) : base ( container ) 
    { _VCL_InitMembers( container, null ); }
    public HaarSearching ( Vcl.IVclContainer container, String property_name )
    : base ( container, property_name )
    { _VCL_InitMembers( container, null ); }

    public HaarSearching ( Vcl.IVclContainer container, String property_name, HaarSearching other )
    : base ( container, property_name, other )
    { _VCL_InitMembers( container, other ); }

    public HaarSearching ( Vcl.IVclContainer container, System.IntPtr handle )
    : base ( container, handle )
    { _VCL_InitMembers( container, null ); }

    public HaarSearching ( Vcl.IVclContainer container, System.IntPtr handle, HaarSearching other )
    : base ( container, handle, other )
    { _VCL_InitMembers( container, other ); }
    /// <summary>
    /// No storage is created here, so with a nonzero own handle, reads and writes go straight to
    /// native code.
    /// </summary>
    public HaarSearching ( System.IntPtr handle )
    : base ( handle )
    { _VCL_InitMembers( null, null ); }
		#endregion
  }
}
