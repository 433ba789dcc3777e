/*
 * Wraps a native Haar detection collection item behind .NET properties, holding values in a
 * temporary storage object while no native handle exists and passing them to the native library
 * once one does. Each scalar property setter writes to storage when it is present and calls the
 * native setter otherwise; each getter reads storage first, then the native instance, then a fixed
 * default. VCL_PopulateStorage copies native values into storage and VCL_PopulateFromStorage
 * pushes assigned values back, so the two bracket any period without a handle. The four sub-object
 * properties are separate wrappers owned by this item, rebuilt on assignment and on VCLUpdate and
 * disposed with it.
 */
using System;
using Vcl;

namespace Ixvotix.VisionLab {
  [System.ComponentModel.Description ( "Detectable object collection item." )]
  [System.ComponentModel.ToolboxItem(false)]
  public class HaarDetectObjectCollectionItem : Ixvotix.VisionLab.BasicDetectObjectCollectionItem
  {
    #region .STRG
    /// <summary>
    /// Per-property buffer in which each slot records whether it has been assigned, so only values
    /// actually set are later pushed to the native instance or copied to another item.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public VclTmpStorage<String> FileName;
      public VclTmpStorage<Boolean> UseCanny;
      public VclTmpStorage<Boolean> FindBiggestObject;
      public __T_VCL_TMP_STORAGE__() {}
    };

    /// <summary>
    /// Non-null puts this item in buffered mode: property setters write here and getters read here
    /// instead of calling the native library, and Get_Has_Storage reports exactly this.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    #endregion

    /// <summary>
    /// Child wrappers owned by this item, each created with this item as container and disposed by
    /// the property setters, by VCLUpdate and by __INT_Disposed.
    /// </summary>
    private Ixvotix.VisionLab.HaarDetectObjectClassCollection __m_VCL_ObjectClasses;
    private Ixvotix.VideoLab.Size __m_VCL_MinSize;
    private Ixvotix.VisionLab.HaarScaling __m_VCL_Scaling;
    private Ixvotix.VisionLab.HaarSearching __m_VCL_Searching;

		#region VCL
    static HaarDetectObjectCollectionItem()
    {
      // Maps the native class name to this .NET type name once, before the type is first used.
      Vcl.TGlobalMap.RegisterVclName ( "TVLHaarDetectObjectCollectionItem", "Ixvotix.VisionLab.HaarDetectObjectCollectionItem" );
    }

    /// <summary>
    /// Has no body; calling it forces the static constructor above to run, because any access to a
    /// static member triggers it.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage() => ( __VCL_TMP_Storage__ != null );

    #region .STRG

		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
    {
      // Storage is created only if none exists, so repeated calls keep values already buffered
      // rather than overwriting them with native ones.
      if ( __VCL_TMP_Storage__ == null ) {
        __T_VCL_TMP_STORAGE__ tmp_Storage = new __T_VCL_TMP_STORAGE__();
        // The getters here run before storage is assigned below, so they still read the live
        // native values; without a handle the storage starts with no slot assigned.
        if ( Get_Own_Handle() != IntPtr.Zero ) {
          tmp_Storage.FileName.Set ( FileName );
          tmp_Storage.UseCanny.Set ( UseCanny );
          tmp_Storage.FindBiggestObject.Set ( FindBiggestObject );
        }
        __VCL_TMP_Storage__ = tmp_Storage;
      };

      // The base class runs after this item's storage exists; InvalidateHandle is only passed
      // through.
      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr tmp_Own_Handle = Get_Own_Handle();
      // Nothing is pushed unless both a handle and storage exist; otherwise any storage stays in
      // place for a later call.
      if ( ( tmp_Own_Handle != IntPtr.Zero ) 
        && ( __VCL_TMP_Storage__ != null ) ) {
        __T_VCL_TMP_STORAGE__ tmp_Storage = __VCL_TMP_Storage__;
        // Storage must be cleared before the assignments below: while it is non-null the setters
        // write back into storage instead of calling the native library, so the values would never
        // reach the native instance.
        __VCL_TMP_Storage__ = null;
        // Only assigned slots are sent, so a property never set while buffered keeps its native
        // value.
        if ( tmp_Storage.FileName.IsAssigned() ) {
          FileName = tmp_Storage.FileName.Get();
        }

        if ( tmp_Storage.UseCanny.IsAssigned() ) {
          UseCanny = tmp_Storage.UseCanny.Get();
        }

        if ( tmp_Storage.FindBiggestObject.IsAssigned() ) {
          FindBiggestObject = tmp_Storage.FindBiggestObject.Get();
        }
      };

      base.VCL_PopulateFromStorage();
    }

    #endregion

		#endregion
    [System.ComponentModel.Browsable(true), System.ComponentModel.Description ( "Collection of classes of sub objects to be detected." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Content )]
    public virtual Ixvotix.VisionLab.HaarDetectObjectClassCollection ObjectClasses
    {
      get {
        return __m_VCL_ObjectClasses;
      }
      
      set {
        // The old child is detached and kept until the replacement is built, so assigning the
        // current ObjectClasses to itself still reads from a live object before that object is
        // disposed.
        System.IDisposable tmp_Old_ObjectClasses = __m_VCL_ObjectClasses;
        Remove_VCL_Child( __m_VCL_ObjectClasses );
        // The new wrapper is built from value with this item as container, so the field never
        // holds the caller's instance itself.
        __m_VCL_ObjectClasses = new Ixvotix.VisionLab.HaarDetectObjectClassCollection( this, "ObjectClasses", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_ObjectClasses );
      }
    }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description ( "Specifies the minimum window size" )]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    public virtual Ixvotix.VideoLab.Size MinSize
    {
      get {
        return __m_VCL_MinSize;
      }
      
      set {
        // Same build-then-dispose sequence as ObjectClasses, which Scaling and Searching below
        // also follow.
        System.IDisposable tmp_Old_MinSize = __m_VCL_MinSize;
        Remove_VCL_Child( __m_VCL_MinSize );
        __m_VCL_MinSize = new Ixvotix.VideoLab.Size( this, "MinSize", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_MinSize );
      }
    }
    [System.ComponentModel.Browsable(true), System.ComponentModel.Description ( "Specifies the Haar scaling mode." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    public virtual Ixvotix.VisionLab.HaarScaling Scaling
    {
      get {
        return __m_VCL_Scaling;
      }
      
      set {
        System.IDisposable tmp_Old_Scaling = __m_VCL_Scaling;
        Remove_VCL_Child( __m_VCL_Scaling );
        __m_VCL_Scaling = new Ixvotix.VisionLab.HaarScaling( this, "Scaling", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_Scaling );
      }
    }
    [System.ComponentModel.Browsable(true), System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Description ( "Specifies how the Haar searching will be performed." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.VisionLab.HaarSearching Searching
    {
      get {
        return __m_VCL_Searching;
      }
      
      set {
        System.IDisposable tmp_Old_Searching = __m_VCL_Searching;
        Remove_VCL_Child( __m_VCL_Searching );
        __m_VCL_Searching = new Ixvotix.VisionLab.HaarSearching( this, "Searching", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_Searching );
      }
    }
    #region .INTFCE

    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Description ( "Specifies the file name of the Haar Classifier Cascade file." )]
    [System.ComponentModel.DefaultValue ( "" )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable(true)]
    public virtual System.String FileName
    {
      get {
        // The empty string is returned only when there is neither storage nor a handle.
        return __VCL_Getter_FileName( "" );
      }
      
      set {
        // With no handle, the first write creates storage so the value is not lost;
        // VCL_PopulateFromStorage sends it to native code later.
        if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        };

        // Storage wins even when a handle exists: while buffered, writes go only to storage and
        // reach native code only when storage is flushed.
        if ( __VCL_TMP_Storage__ != null ) {
          __VCL_TMP_Storage__.FileName.Set ( value );

          return;
        };
        
        // Reached only with a live handle and no storage.
        LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FileName( Get_Own_Handle(), value );
      }
    }

    protected System.String __VCL_Getter_FileName( System.String _default_value_ )
    {
      // Lookup order is storage, then native instance, then the caller's default; the public
      // getter passes the same value as its DefaultValue attribute.
      if ( __VCL_TMP_Storage__ != null )
        return __VCL_TMP_Storage__.FileName.Get();

      if ( Get_Own_Handle() != IntPtr.Zero )
        return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FileName( Get_Own_Handle() ) );

      return _default_value_;
    }
    #endregion
    #region .INTFCE

    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.DefaultValue ( true )]
    [System.ComponentModel.Browsable(true), System.ComponentModel.Description ( "Specifies if Canny edge detector will be used to reject some image regions." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Boolean UseCanny
    {
      get {
        // With neither storage nor a handle this returns true, matching DefaultValue(true).
        return __VCL_Getter_UseCanny( true );
      }
      
      set {
        // Same buffering rules as FileName: write to storage when buffered or when no handle
        // exists, otherwise to native code.
        if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        };

        if ( __VCL_TMP_Storage__ != null ) {
          __VCL_TMP_Storage__.UseCanny.Set ( value );

          return;
        };
        
        LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_UseCanny( Get_Own_Handle(), value );
      }
    }

    protected Boolean __VCL_Getter_UseCanny( Boolean _default_value_ )
    {
      if ( __VCL_TMP_Storage__ != null )
        return __VCL_TMP_Storage__.UseCanny.Get();

      if ( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_UseCanny( Get_Own_Handle() );

      return _default_value_;
    }
    #endregion
    #region .INTFCE

    [System.ComponentModel.DefaultValue ( false )]
    [System.ComponentModel.Editor ( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable(true), System.ComponentModel.Description ( "Specifies if only the biggest object will be detected." )]
    public virtual Boolean FindBiggestObject
    {
      get {
        // With neither storage nor a handle this returns false.
        return __VCL_Getter_FindBiggestObject( false );
      }
      
      set {
        if ( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) {
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        };

        if ( __VCL_TMP_Storage__ != null ) {
          __VCL_TMP_Storage__.FindBiggestObject.Set ( value );

          return;
        };
        
        LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FindBiggestObject( Get_Own_Handle(), value );
      }
    }

    protected Boolean __VCL_Getter_FindBiggestObject( Boolean _default_value_ )
    {
      if ( __VCL_TMP_Storage__ != null )
        return __VCL_TMP_Storage__.FindBiggestObject.Get();

      if ( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.HaarDetectObjectCollectionItem.VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FindBiggestObject( Get_Own_Handle() );

      return _default_value_;
    }
    #endregion


    public override void VCL_DestroyIntStorge()
    {
      // Buffered values are dropped without being pushed to native code, and each child drops its
      // own before the base class does.
      __VCL_TMP_Storage__ = null;
      __m_VCL_ObjectClasses.VCL_DestroyIntStorge();
      __m_VCL_MinSize.VCL_DestroyIntStorge();
      __m_VCL_Scaling.VCL_DestroyIntStorge();
      __m_VCL_Searching.VCL_DestroyIntStorge();
      base.VCL_DestroyIntStorge();
    }
		#region VCL
    private void _VCL_InitMembers( Vcl.IVclContainer container, HaarDetectObjectCollectionItem other )
    {
      // An item created inside a container that has storage starts buffered too, so its writes go
      // to storage rather than to native code.
      if ( ( container != null ) 
        && container.Get_Has_Storage() ) {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      };
      if ( other != null ) {
        // Each child is built from the matching child of other, with this item as container.
        __m_VCL_ObjectClasses = new Ixvotix.VisionLab.HaarDetectObjectClassCollection( this, "ObjectClasses", other.ObjectClasses );		
        __m_VCL_MinSize = new Ixvotix.VideoLab.Size( this, "MinSize", other.MinSize );		
        __m_VCL_Scaling = new Ixvotix.VisionLab.HaarScaling( this, "Scaling", other.Scaling );		
        __m_VCL_Searching = new Ixvotix.VisionLab.HaarSearching( this, "Searching", other.Searching );		
        // Reads the storage field of other directly rather than through its getters, so only slots
        // other actually assigned are copied.
        __T_VCL_TMP_STORAGE__ tmp_Other_Storage = other.__VCL_TMP_Storage__;
        if ( tmp_Other_Storage != null ) {
          if ( tmp_Other_Storage.FileName.IsAssigned() ) {
            // These assignments go through this item's setters, so they land in this item's
            // storage if it has one, or in native code otherwise.
            FileName = tmp_Other_Storage.FileName.Get();
          }

          if ( tmp_Other_Storage.UseCanny.IsAssigned() ) {
            UseCanny = tmp_Other_Storage.UseCanny.Get();
          }

          if ( tmp_Other_Storage.FindBiggestObject.IsAssigned() ) {
            FindBiggestObject = tmp_Other_Storage.FindBiggestObject.Get();
          }
        }
        else {
          // With no storage on other, all three values are read through its getters, which then
          // come from its native instance; if other has neither, nothing is copied and this item
          // keeps its defaults.
          if ( ( other.Get_Has_Storage() )
            || ( other.Get_Own_Handle() != IntPtr.Zero ) ) {
            FileName = other.FileName;
            UseCanny = other.UseCanny;
            FindBiggestObject = other.FindBiggestObject;
          }
        }
      }
      else {
        // With no source, each child starts fresh with this item as container.
        __m_VCL_ObjectClasses = new Ixvotix.VisionLab.HaarDetectObjectClassCollection( this, "ObjectClasses" );		
        __m_VCL_MinSize = new Ixvotix.VideoLab.Size( this, "MinSize" );		
        __m_VCL_Scaling = new Ixvotix.VisionLab.HaarScaling( this, "Scaling" );		
        __m_VCL_Searching = new Ixvotix.VisionLab.HaarSearching( this, "Searching" );		
      }
    }
    public HaarDetectObjectCollectionItem()
    : base()
    {
      // A parameterless item starts buffered, so properties set before a handle exists are kept;
      // _VCL_InitMembers with a null container leaves this storage in place.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null );
    }

    public HaarDetectObjectCollectionItem ( Vcl.IVclContainer container ) : base ( container ) 
    { _VCL_InitMembers( container, null ); }
    public HaarDetectObjectCollectionItem ( Vcl.IVclContainer container, String property_name )
    : base ( container, property_name )
    { _VCL_InitMembers( container, null ); }

    public HaarDetectObjectCollectionItem ( Vcl.IVclContainer container, String property_name, HaarDetectObjectCollectionItem other )
    : base ( container, property_name, other )
    { _VCL_InitMembers( container, other ); }

    public HaarDetectObjectCollectionItem ( Vcl.IVclContainer container, System.IntPtr handle )
    : base ( container, handle )
    { _VCL_InitMembers( container, null ); }

    public HaarDetectObjectCollectionItem ( Vcl.IVclContainer container, System.IntPtr handle, HaarDetectObjectCollectionItem other )
    : base ( container, handle, other )
    { _VCL_InitMembers( container, other ); }
    public HaarDetectObjectCollectionItem ( System.IntPtr handle )
    : base ( handle )
    { _VCL_InitMembers( null, null ); }
    ~HaarDetectObjectCollectionItem()
    {
			// Runs Dispose with false from the finalizer.
			Dispose( false );
    }
    protected override void __INT_Disposed( Boolean disposing )
    {
      // Children are disposed before the base class cleans up this item.
      Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.HaarDetectObjectClassCollection>( ref __m_VCL_ObjectClasses );
      Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.Size>( ref __m_VCL_MinSize );
      Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.HaarScaling>( ref __m_VCL_Scaling );
      Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.HaarSearching>( ref __m_VCL_Searching );
      base.__INT_Disposed( disposing );
    }

    public override void VCLUpdate()
    {
      // The base update runs first; afterwards every child is replaced by a fresh wrapper bound to
      // this item, with no values carried over from the old one, which is then disposed.
      base.VCLUpdate();
      System.IDisposable tmp_Old_ObjectClasses = __m_VCL_ObjectClasses;
      Remove_VCL_Child( __m_VCL_ObjectClasses );
      __m_VCL_ObjectClasses = new Ixvotix.VisionLab.HaarDetectObjectClassCollection( this, "ObjectClasses" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_ObjectClasses );
      System.IDisposable tmp_Old_MinSize = __m_VCL_MinSize;
      Remove_VCL_Child( __m_VCL_MinSize );
      __m_VCL_MinSize = new Ixvotix.VideoLab.Size( this, "MinSize" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_MinSize );
      System.IDisposable tmp_Old_Scaling = __m_VCL_Scaling;
      Remove_VCL_Child( __m_VCL_Scaling );
      __m_VCL_Scaling = new Ixvotix.VisionLab.HaarScaling( this, "Scaling" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_Scaling );
      System.IDisposable tmp_Old_Searching = __m_VCL_Searching;
      Remove_VCL_Child( __m_VCL_Searching );
      __m_VCL_Searching = new Ixvotix.VisionLab.HaarSearching( this, "Searching" );
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref tmp_Old_Searching );
    }
		#endregion
  }
}
