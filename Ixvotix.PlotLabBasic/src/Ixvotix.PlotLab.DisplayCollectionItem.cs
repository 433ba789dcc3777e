/*
 * Base item whose integer Tag lives either in a native object, reached through its handle, or in a
 * private temporary storage object while no handle is present. The Tag getter and setter choose
 * the target on each call: when storage exists it wins, and otherwise the native property is used.
 * VCL_PopulateStorage captures the native value into storage, and VCL_PopulateFromStorage moves a
 * stored value back onto the native object once a handle exists. Together they bracket a period in
 * which the native side is absent, and VCL_DestroyIntStorage discards anything still pending.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
[Description("Basic display collection item type.")]
[ToolboxItem(false)]
public class DisplayCollectionItem : Ixvotix.BasicLab.NamedCollectionItem
{
  /// <summary>
  /// Non-null means Tag writes go to this holder instead of the native object, and reads prefer a
  /// value assigned here.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

  static DisplayCollectionItem()
    {
    Vcl.TGlobalMap.RegisterVclName("TSLDisplayCollectionItem", "Ixvotix.PlotLab.DisplayCollectionItem");
    }
  public static void ____ForceInit____() { }
  /// <summary>
  /// True exactly while a storage object exists for this item.
  /// </summary>
  public override bool Get_Has_Storage()
    {
    return __VCL_TMP_Storage__ != null;
    }

  /// <summary>
  /// On the first call with a handle present, the current native Tag is captured; the field is
  /// still null here, so the Tag getter reads the native property. Later calls leave the existing
  /// storage untouched.
  /// </summary>
  public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
    if( __VCL_TMP_Storage__ == null )
        {
        __T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != IntPtr.Zero )
            {
            aStorage.Tag.Set( Tag );
            }

        __VCL_TMP_Storage__ = aStorage;

        }
    
    base.VCL_PopulateStorage( InvalidateHandle );
    }

  public override void VCL_PopulateFromStorage()
    {
    IntPtr aHandle = Get_Own_Handle();
    if( aHandle != IntPtr.Zero )
        if( __VCL_TMP_Storage__ != null )
            {
            __T_VCL_TMP_STORAGE__ aStorage = __VCL_TMP_Storage__;
            // Cleared before assigning Tag so the setter takes the native path. With storage still
            // set, the value would just be written back into storage.
            __VCL_TMP_Storage__ = null;

            if( aStorage.Tag.IsAssigned() )
                {
                // Only a value set while the item had storage is applied; an unassigned Tag leaves
                // the native value as it is.
                Tag = aStorage.Tag.Get();
                }
            }

    base.VCL_PopulateFromStorage();
    }

    #region "Properties"
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Stores an general purpose integer value as part of an item")]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable(true)]
[DefaultValue(0)]
public virtual int Tag
    {
    get
        { 
        // Zero is the fallback when neither storage nor a handle supplies a value, matching
        // DefaultValue(0).
        return __VCL_Getter_Tag( 0 );
        }

    set
        {
        // With no handle, a write creates storage on demand, so the value is kept until a handle
        // appears.
        if( Get_Own_Handle() == IntPtr.Zero )
            if( __VCL_TMP_Storage__ == null )
                {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

        // Storage takes priority even when a handle exists, so a write during the storage period
        // stays pending until VCL_PopulateFromStorage.
        if( __VCL_TMP_Storage__ != null )
            {
            __VCL_TMP_Storage__.Tag.Set( value );
            return;
            }

        Ixvotix.PlotLab.LocalImports.DisplayCollectionItem.SLDataDisplay_o_TSLDisplayCollectionItem_o_SetProperty_o_Tag( Get_Own_Handle(), value ); 
        }
    }

    /// <summary>
    /// Lookup order is an assigned stored value, then the native property if a handle exists, then
    /// the supplied default. Example: storage exists but was never assigned and the handle is
    /// non-zero, so the native getter answers.
    /// </summary>
    protected int __VCL_Getter_Tag( int _default_value_ )
        {
        if( __VCL_TMP_Storage__ != null )
            if( __VCL_TMP_Storage__.Tag.IsAssigned() )
                {
                return __VCL_TMP_Storage__.Tag.Get();
                }

        if( Get_Own_Handle() != IntPtr.Zero )
            {
            return Ixvotix.PlotLab.LocalImports.DisplayCollectionItem.SLDataDisplay_o_TSLDisplayCollectionItem_o_GetProperty_o_Tag( Get_Own_Handle() ); 
            }

        return _default_value_;
        }
    #endregion "Properties"

    /// <summary>
    /// Drops the storage without applying it, so a pending Tag from this class is lost.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
    __VCL_TMP_Storage__ = null;
    base.VCL_DestroyIntStorage();
    }

  class __T_VCL_TMP_STORAGE__
        {
        public Vcl.VclTmpStorage<int> Tag;
        }


  /// <summary>
  /// Shared by the constructors: an item created in a container that has storage gets its own
  /// storage, and a copy source passes on its Tag.
  /// </summary>
  private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCollectionItem other )
    {
    if( container != null && container.Get_Has_Storage() ) 
        {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

    if( other != null )
        {
        if( other.__VCL_TMP_Storage__ != null )
            {
            // Only an explicitly assigned stored value is copied; the Tag setter then routes it
            // into this item's storage or native object.
            if( other.__VCL_TMP_Storage__.Tag.IsAssigned() )
                Tag = other.__VCL_TMP_Storage__.Tag.Get();
            }
            else
            if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                Tag = other.Tag;
        }
    }
public DisplayCollectionItem() : base()
  {

  // A parameterless item has no native object, so it starts with storage and keeps Tag writes
  // locally.
  __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

  _VCL_InitMembers( null, null );
  }

public DisplayCollectionItem( 
  Vcl.IVclContainer container
  ) : 
  base( 
    container
    )
  {
  _VCL_InitMembers( container, null );
  }

public DisplayCollectionItem( 
  Vcl.IVclContainer container, 
  string property_name
  ) : 
  base( 
    container, 
    property_name
    )
  {
  _VCL_InitMembers( container, null );
  }

public DisplayCollectionItem( 
  Vcl.IVclContainer container, 
  string property_name,
  DisplayCollectionItem other
  ) : 
  base( 
    container, 
    property_name,
    other
    )
  {
  _VCL_InitMembers( container, other );
  }

public DisplayCollectionItem( 
  Vcl.IVclContainer container,
  IntPtr handle
  ) : 
  base( 
    container,
    handle
    )
  {
  _VCL_InitMembers( container, null );
  }

public DisplayCollectionItem( 
  Vcl.IVclContainer container,
  IntPtr handle,
  DisplayCollectionItem other
  ) : 
  base( 
    container,
    handle,
    other
    )
  {
  _VCL_InitMembers( container, other );
  }

public DisplayCollectionItem( 
  IntPtr handle
  ) : 
  base( 
    handle
    )
  {

  // No storage is created here, so Tag reads and writes go straight to the native object behind
  // the handle.
  _VCL_InitMembers( null, null );
  }
}
}
