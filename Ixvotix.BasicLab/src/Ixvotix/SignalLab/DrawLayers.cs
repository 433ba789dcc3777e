/*
 * Defines DrawLayer, a component item whose Visible property is backed either by a native layer
 * object or by temporary storage. It also declares the P/Invoke entry points that reach that
 * native object, and DrawLayers, a collection type whose constructors only forward to
 * Vcl.VclComponentCollection. DrawLayer follows a buffer-then-flush cycle. While no handle exists,
 * Visible is kept in __VCL_TMP_Storage__. VCL_PopulateStorage snapshots the current native value
 * into fresh storage, and VCL_PopulateFromStorage writes it back once a handle exists. Reads
 * prefer storage, then the native getter, then true.
 */
namespace Ixvotix.SignalLab
{
/// <summary>Abstract base class for drawing layers.</summary>
[System.ComponentModel.Description("Abstract base class for drawing layers.")]
[System.ComponentModel.ToolboxItem(false)]
public class    DrawLayer : ComponentItem

	{
	/// <summary>
	/// Buffered value for Visible. Only an assigned value is written back in
	/// VCL_PopulateFromStorage.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<System.Boolean> Visible;
	};

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

  static    DrawLayer()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPDrawLayer", "Ixvotix.SignalLab.DrawLayer");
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
      // The native value is captured only when a handle exists to read it from. Visible is read
      // here before the new storage is attached, so the getter still reaches the native object
      // instead of the empty storage.
      if( Get_Own_Handle() != System.IntPtr.Zero )
      {
 NewStorageVariable . Visible . Set( Visible );
      }
 
      __VCL_TMP_Storage__ = NewStorageVariable;
     }
    base . VCL_PopulateStorage( InvalidateHandle );
    }

  public override  void VCL_PopulateFromStorage()
   {
    System.IntPtr l_m_C_Handle = Get_Own_Handle();
    if( l_m_C_Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
     {
      // Storage is detached before Visible is assigned. With a handle present and storage null,
      // the Visible setter writes straight to the native layer. If the storage were still
      // attached, the value would just be buffered again.
      __T_VCL_TMP_STORAGE__ StorageVar = this . __VCL_TMP_Storage__;
      __VCL_TMP_Storage__ = null;
      if ( StorageVar . Visible . IsAssigned() ) Visible = StorageVar . Visible . Get();
 
     }
    base . VCL_PopulateFromStorage();
    }
  protected System.Boolean __VCL_Getter_Visible( System.Boolean _default_value_ )
   {
    // For example, a new layer with no handle and no assignment reports Visible as true. After
    // Visible = false without a handle, storage holds false and this branch returns it.
    if ( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__ . Visible . Get();
    else if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.DrawLayer.LPDrawLayers_o_TLPDrawLayer_o_GetProperty_o_Visible( Get_Own_Handle()  );
    else return _default_value_;
    }

/// <summary>Specifies if the layer will be visible.</summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Description("Specifies if the layer will be visible.")]
    [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	 public  virtual System.Boolean Visible  
	{
	get {
		return __VCL_Getter_Visible( true );
		}
		set {
		    // Without a handle, the first write creates storage. With a handle and no storage, the
		    // value goes directly to the native setter.
		    if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
      {
      __T_VCL_TMP_STORAGE__ NewStorageVariable = new __T_VCL_TMP_STORAGE__();
      __VCL_TMP_Storage__ = NewStorageVariable;
      }
			if ( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__ . Visible . Set( value );
			else Ixvotix.SignalLab.LocalImports.DrawLayer.LPDrawLayers_o_TLPDrawLayer_o_SetProperty_o_Visible( Get_Own_Handle() , value );
		}
	}

	public override  void VCL_DestroyIntStorge()
	{
	    // Discards buffered values without flushing them, then lets the base class release its own
	    // storage.
	    __VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
	}

  //////////  VCL INTERN /////////////////////////////////////////

// for Designer
public DrawLayer(): base( (System.ComponentModel.IContainer) null , (System.ComponentModel.IComponent) null, true )
 {
	 _VCL_InitializeDefaults( false /* from_default */, false /* Form Init Section */);

 }
//////// PERSISTENT CLASS CONSTRUCTOR
public DrawLayer(System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// The defaults flag is whether a root was given, and m_InUpdate brackets that initialization.
	++m_InUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InUpdate;
}
/// <summary>Standard Constructor with a parameter for the Owner Container.</summary>
public DrawLayer(System.ComponentModel.IContainer container) : base( container , (System.ComponentModel.IComponent) null, false ) {
	++m_InUpdate;

	_VCL_InitializeDefaults( container != null, false);
	--m_InUpdate;
}
public DrawLayer(bool FormInitSection) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false)
 {
	 _VCL_InitializeDefaults( FormInitSection, false);

 }
//////// COMPONENT CONSTRUCTOR
public DrawLayer(System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false ) {
	// Initialization depends only on root being non-null, and the bracketing counter here is
	// m_InLayerUpdate.
	++m_InLayerUpdate;

	_VCL_InitializeDefaults( root != null, false);
	--m_InLayerUpdate;
}
//////// DEFAULT CLASS CONSTRUCTOR
protected DrawLayer(System.ComponentModel.IContainer container , System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
{
}
};}
namespace Ixvotix.SignalLab.LocalImports {
	/// <summary>
	/// Native entry points for Visible, each taking the layer's handle first. SetLastError lets a
	/// caller read the Win32 error code afterwards through Marshal.GetLastWin32Error.
	/// </summary>
	internal class DrawLayer {
		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPDrawLayers_o_TLPDrawLayer_o_GetProperty_o_Visible", SetLastError = true)] public static extern bool LPDrawLayers_o_TLPDrawLayer_o_GetProperty_o_Visible( System.IntPtr _Instance ) ;
		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPDrawLayers_o_TLPDrawLayer_o_SetProperty_o_Visible", SetLastError = true)] public static extern void LPDrawLayers_o_TLPDrawLayer_o_SetProperty_o_Visible( System.IntPtr _Instance , bool _Value ) ;
	}
}
namespace Ixvotix.SignalLab
{
/// <summary>Collection of drawing layers.</summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of drawing layers.")]
public class    DrawLayers : Vcl.VclComponentCollection

	{
  /// <summary>
  /// Maps the native class name TLPDrawLayers to this collection type when the class is first used.
  /// </summary>
  static    DrawLayers()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPDrawLayers", "Ixvotix.SignalLab.DrawLayers");
   }
   new public static void ____ForceInit____()
	  {
	  }
  //////////  VCL INTERN /////////////////////////////////////////
public DrawLayers() 
{
   }
/// <summary>
/// Each overload hands its container, property name, handle or source collection to the base
/// unchanged, and this class adds no state.
/// </summary>
public DrawLayers(Vcl.IVclContainer container ) : base(container) {
}
public DrawLayers(Vcl.IVclContainer container, string property_name ) : base(container, property_name) {
}
public DrawLayers(Vcl.IVclContainer container, string property_name, DrawLayers other ) : base(container, property_name, other) {
}
public DrawLayers(Vcl.IVclContainer container, System.IntPtr handle ) : base(container, handle) {
}
public DrawLayers(Vcl.IVclContainer container, System.IntPtr handle, DrawLayers other ) : base(container, handle, other) {
}
public DrawLayers(System.IntPtr handle ) : base(handle) {
}
};}
