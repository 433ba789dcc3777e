/*
 * Wraps a native layer collection item with one property, LayerIndex, using a buffered pattern.
 * Values go to __VCL_TMP_Storage__ while no native handle exists, and VCL_PopulateFromStorage
 * pushes them to the native item. Construction runs through _VCL_InitMembers, which starts
 * buffering when the owning container is buffered and can copy LayerIndex from another item. Reads
 * resolve storage first, then the native getter, then 0.
 */
namespace Ixvotix.SignalLab
{
/// <summary>Base abstract class for image layer collection items.</summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Base abstract class for image layer collection items.")]
public class   LayerCollectionItem : Vcl.VclCollectionItem

	{
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> LayerIndex;
	};

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

  static   LayerCollectionItem()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPLayerCollectionItem", "Ixvotix.SignalLab.LayerCollectionItem");
   }
   new public static void ____ForceInit____()
	  {
	  }

  public override  System.Boolean Get_Has_Storage()
   {
    return ! ( __VCL_TMP_Storage__ == null );
   }

  public override  void VCL_PopulateStorage( System.Boolean InvalidateHandle )
   {
    if( __VCL_TMP_Storage__ == null )
     {
      __T_VCL_TMP_STORAGE__ NewStorageVariable = new __T_VCL_TMP_STORAGE__();
      // Captures the live native LayerIndex before the new storage is attached. At this point
      // storage is still null, so the read reaches the native getter.
      if( Get_Own_Handle() != System.IntPtr.Zero ) NewStorageVariable . LayerIndex . Set( LayerIndex );
      __VCL_TMP_Storage__ = NewStorageVariable;
     }
    base . VCL_PopulateStorage( InvalidateHandle );
    }

  public override  void VCL_PopulateFromStorage()
   {
    System.IntPtr l_m_C_Handle = Get_Own_Handle();
    if( l_m_C_Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
     {
      // Pushes only an assigned value through the captured handle, then drops the storage so later
      // accesses go to the native item.
      if( __VCL_TMP_Storage__ . LayerIndex . IsAssigned() ) Ixvotix.SignalLab.LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( l_m_C_Handle, __VCL_TMP_Storage__ . LayerIndex . Get() );
      __VCL_TMP_Storage__ = null;
     }
    base . VCL_PopulateFromStorage();
    }
  protected System.Int32 __VCL_Getter_LayerIndex( System.Int32 _default_value_ )
   {
    if ( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__ . LayerIndex . Get();
    else if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex( Get_Own_Handle()  );
    else return _default_value_;
    }

/// <summary>Specifies the index of the draw layer associated with the collection item.</summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Description("Specifies the index of the draw layer associated with the collection item.")]
    [System.ComponentModel.Browsable(false)]
	 public  virtual System.Int32 LayerIndex  
	{
	get {
		return __VCL_Getter_LayerIndex( 0 );
		}
		set {
		    // With storage attached, writes are buffered even if a handle exists. With a handle
		    // and no storage, they go straight to the native item.
		    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
      {
      __T_VCL_TMP_STORAGE__ NewStorageVariable = new __T_VCL_TMP_STORAGE__();
      __VCL_TMP_Storage__ = NewStorageVariable;
      }
			if ( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__ . LayerIndex . Set( value );
			else Ixvotix.SignalLab.LocalImports.LayerCollectionItem.LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( Get_Own_Handle() , value );
		}
	}
	[System.ComponentModel.DefaultValue(null)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public   override Vcl.VclBinaryData InternalData  
	{
	get {
		return base.InternalData;
		}
		set {
		    __VCL_SetBinaryDataProperty( value );
		}
	}
	
	public override  void VCL_DestroyIntStorge()
	{
	    __VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
	}
     /// <summary>
     /// This is the shared tail of every constructor. It decides whether the item starts in
     /// buffered mode and optionally copies LayerIndex from another item.
     /// </summary>
     void _VCL_InitMembers( Vcl.IVclContainer container, LayerCollectionItem other )
      {
		      // A buffering container makes this item buffer too. The new storage replaces any
		      // storage already attached.
		      if( container != null && container.Get_Has_Storage() )
	      {
		LayerCollectionItem.__T_VCL_TMP_STORAGE__ NewStorageVariable = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
		__VCL_TMP_Storage__ = NewStorageVariable;
	}
	if( other != null )
	{
		    // If the source has storage, LayerIndex is copied only when it was assigned there; an
		    // unassigned source leaves this item's value untouched. Otherwise the value is read
		    // through the source's getter, provided the source has storage or a handle.
		    if( other.__VCL_TMP_Storage__ !=  null )
	{
			if( other.__VCL_TMP_Storage__.LayerIndex.IsAssigned() ) LayerIndex = other.__VCL_TMP_Storage__.LayerIndex.Get();
		
	} else {
		if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
		{
 // Assigning through the setter lets this item's own state decide the target: buffered, native, or
 // newly buffered when it has neither storage nor handle.
 LayerIndex = other.LayerIndex;
		}
	}
 
		
		}
        }//// PERSISTENT CLASS CONSTRUCTOR
/// <summary>
/// With no container or handle available, storage is attached up front. Get_Has_Storage reports
/// true from the start, and any LayerIndex set before a handle exists is buffered.
/// </summary>
public LayerCollectionItem() 
{
	LayerCollectionItem.__T_VCL_TMP_STORAGE__ NewStorageVariable = new LayerCollectionItem.__T_VCL_TMP_STORAGE__();
	__VCL_TMP_Storage__ = NewStorageVariable;
	_VCL_InitMembers( (Vcl.IVclContainer) null, (LayerCollectionItem) null );
}
public LayerCollectionItem(Vcl.IVclContainer container ) : base(container) {
	_VCL_InitMembers( container, (LayerCollectionItem) null );
}
public LayerCollectionItem(Vcl.IVclContainer container, string property_name ) : base(container, property_name) {
	_VCL_InitMembers( container, (LayerCollectionItem) null );
}
/// <summary>
/// The source item is passed both to the base constructor and to _VCL_InitMembers, which copies
/// LayerIndex at this level.
/// </summary>
public LayerCollectionItem(Vcl.IVclContainer container, string property_name, LayerCollectionItem other ) : base(container, property_name, other) {
	_VCL_InitMembers( container, other );
}
public LayerCollectionItem(Vcl.IVclContainer container, System.IntPtr handle ) : base(container, handle) {
	_VCL_InitMembers( container, (LayerCollectionItem) null );
}
public LayerCollectionItem(Vcl.IVclContainer container, System.IntPtr handle, LayerCollectionItem other ) : base(container, handle, other) {
	_VCL_InitMembers( container, other );
}
/// <summary>
/// With no container or source given, _VCL_InitMembers leaves storage absent. LayerIndex reads then
/// use the native getter whenever Get_Own_Handle is non-zero.
/// </summary>
public LayerCollectionItem(System.IntPtr handle ) : base(handle) {
	_VCL_InitMembers( (Vcl.IVclContainer) null, (LayerCollectionItem) null );
}
};}
namespace Ixvotix.SignalLab.LocalImports {
	/// <summary>
	/// Native entry points for LayerIndex, each taking the item's handle as its first argument.
	/// </summary>
	internal class LayerCollectionItem {
		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex", SetLastError = true)] public static extern int LPDrawLayers_o_TLPLayerCollectionItem_o_GetProperty_o_LayerIndex( System.IntPtr _Instance ) ;
		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex", SetLastError = true)] public static extern void LPDrawLayers_o_TLPLayerCollectionItem_o_SetProperty_o_LayerIndex( System.IntPtr _Instance , int _Value ) ;
	}
}
namespace Ixvotix.SignalLab
{
}
