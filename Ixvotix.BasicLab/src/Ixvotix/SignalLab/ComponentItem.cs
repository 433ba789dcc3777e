/*
 * Wraps a native component collection item, exposing its Index, two capability queries and its
 * binary internal data. Index uses deferred writes: with no native handle, assignments go into
 * private temporary storage. VCL_PopulateFromStorage writes an assigned index to the native item
 * once a handle exists and then clears the storage. VCL_PopulateStorage and VCL_DestroyIntStorge
 * create and discard that storage.
 */
namespace Ixvotix.SignalLab
{
/// <summary>Base abstract class for component collection items.</summary>
[System.ComponentModel.Description("Base abstract class for component collection items.")]
[System.ComponentModel.ToolboxItem(false)]
public class    ComponentItem : Vcl.VclComponent

	{
	/// <summary>
	/// Holds values set before a native object exists; only Index is kept.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Index;
	};

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

  static    ComponentItem()
   {
   Vcl.TGlobalMap.RegisterVclName("TSLComponentItem", "Ixvotix.SignalLab.ComponentItem");
   }
   new public static void ____ForceInit____()
	  {
	  }

  public override  System.Boolean Get_Has_Storage()
   {
    return ! ( __VCL_TMP_Storage__ == null );
   }

  /// <summary>
  /// Creates empty storage only if none exists. Unlike CommonTapsFilter, it does not copy the
  /// current native value in, so Index reads come from the storage rather than from native until
  /// the next flush.
  /// </summary>
  public override  void VCL_PopulateStorage( System.Boolean InvalidateHandle )
   {
    if( __VCL_TMP_Storage__ == null )
     {
      __T_VCL_TMP_STORAGE__ NewStorageVariable = new __T_VCL_TMP_STORAGE__();
      __VCL_TMP_Storage__ = NewStorageVariable;
     }
    base . VCL_PopulateStorage( InvalidateHandle );
    }

  /// <summary>
  /// Needs both a handle and storage to act. An unassigned Index slot leaves the native index
  /// unchanged. In either case the storage is dropped afterwards, so later reads and writes go to
  /// the native item.
  /// </summary>
  public override  void VCL_PopulateFromStorage()
   {
    System.IntPtr l_m_C_Handle = Get_Own_Handle();
    if( l_m_C_Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
     {
      if( __VCL_TMP_Storage__ . Index . IsAssigned() ) Ixvotix.SignalLab.LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index( l_m_C_Handle , __VCL_TMP_Storage__ . Index . Get() );
      __VCL_TMP_Storage__ = null;
     }
    base . VCL_PopulateFromStorage();
    }
  /// <summary>
  /// Storage takes precedence over native, and native over the default. Index passes 0, so an item
  /// with no handle and no storage reports index 0.
  /// </summary>
  protected System.Int32 __VCL_Getter_Index( System.Int32 _default_value_ )
   {
    if ( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__ . Index . Get();
    else if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_GetProperty_o_Index( Get_Own_Handle()  );
    else return _default_value_;
    }

/// <summary>Returns the Index of the component item in the collection.</summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Description("Returns the Index of the component item in the collection.")]
    [System.ComponentModel.Browsable(false)]
	 public  virtual System.Int32 Index  
	{
	get {
		return __VCL_Getter_Index( 0 );
		}
		// For example, on an item with no handle, setting Index to 3 creates storage and records
		// 3. The native item receives 3 only when VCL_PopulateFromStorage later runs with a
		// handle. With a handle and no storage, the value goes straight to native.
		set {
		    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
      {
      __T_VCL_TMP_STORAGE__ NewStorageVariable = new __T_VCL_TMP_STORAGE__();
      __VCL_TMP_Storage__ = NewStorageVariable;
      }
			if ( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__ . Index . Set( value );
			else Ixvotix.SignalLab.LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index( Get_Own_Handle() , value );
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
		// Writes go through __VCL_SetBinaryDataProperty, while reads come unchanged from the base
		// property.
		set {
		    __VCL_SetBinaryDataProperty( value );
		}
	}
	/// <summary>
	/// Queries the native item directly on each call and has no stored fallback, so it depends on
	/// Get_Own_Handle returning the native object.
	/// </summary>
	public  virtual System.Boolean GetHasEnable()
	 {
	  return Ixvotix.SignalLab.LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_Method_o_GetHasEnable( Get_Own_Handle() );
	  }

	public  virtual System.Boolean GetCanDisable()
	 {
	  return Ixvotix.SignalLab.LocalImports.ComponentItem.SLComponentCollection_o_TSLComponentItem_o_Method_o_GetCanDisable( Get_Own_Handle() );
	  }
	
	public override  void VCL_DestroyIntStorge()
	{
	    __VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
	}

  //////////  VCL INTERN /////////////////////////////////////////

// for Designer
public ComponentItem(): base( (System.ComponentModel.IContainer) null , (System.ComponentModel.IComponent) null, true )
 {
	 _VCL_InitializeDefaults( false /* from_default */, false /* Form Init Section */);

 }
//////// PERSISTENT CLASS CONSTRUCTOR
public ComponentItem(System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// The counter is raised only while initialization runs and must be lowered afterwards to stay
	// balanced.
	++m_InUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InUpdate;
}
/// <summary>Standard Constructor with a parameter for the Owner Container.</summary>
public ComponentItem(System.ComponentModel.IContainer container) : base( container , (System.ComponentModel.IComponent) null, false ) {
	++m_InUpdate;

	_VCL_InitializeDefaults( container != null, false);
	--m_InUpdate;
}
public ComponentItem(bool FormInitSection) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false)
 {
	 _VCL_InitializeDefaults( FormInitSection, false);

 }
//////// COMPONENT CONSTRUCTOR
public ComponentItem(System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// This overload raises m_InLayerUpdate rather than m_InUpdate. It derives the form-init flag
	// from root rather than from FormInitSection.
	++m_InLayerUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InLayerUpdate;
}
//////// DEFAULT CLASS CONSTRUCTOR
protected ComponentItem(System.ComponentModel.IContainer container , System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
{
}
};}
