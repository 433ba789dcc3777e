/*
 * Describes one entry of a colour collection with two values, a discrete flag and a float range,
 * layered on GPColorItem. Both values sit in a private store while no native handle exists.
 * VCL_PopulateStorage copies the native values into that store. VCL_PopulateFromStorage detaches
 * the store and replays each assigned value through its setter so it reaches the native object.
 * Getters check the store, then the native object, then a default of false or 1.0.
 */
namespace Ixvotix.BasicLab
{
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Color collection item.")]
  public class ColorItem : GPColorItem
  {
    /// <summary>
    /// Non-null while buffering; both properties share this one store.
    /// </summary>
    private Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static ColorItem()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULColorItem", "Ixvotix.BasicLab.ColorItem" );
    }
    
    /// <summary>
    /// Has no body; calling it triggers the static constructor's name registration.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    
    public override bool Get_Has_Storage()
    {
      return ( __VCL_TMP_Storage__ != null );
    }
    
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Runs only when no store exists, so already buffered values are kept.
      if( ( __VCL_TMP_Storage__ == null ) )
      {
        Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__ storage = new Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__();
        // Both native values are read together; with no handle the store starts empty and both
        // getters fall back to their defaults.
        if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
        {
          storage.Discrete.Set( Discrete );
          storage.Range.Set( Range );
        }
        
        __VCL_TMP_Storage__ = storage;
      }
      
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
      if( ( ( Get_Own_Handle() != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) ) )
      {
        // The store is detached before the setters run, so each setter takes the native path
        // instead of buffering again.
        Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
        // Each slot is checked on its own; a set Range with an unset Discrete updates only Range.
        if( storage.Discrete.IsAssigned() )
        {
          Discrete = storage.Discrete.Get();
        }
        
        if( storage.Range.IsAssigned() )
        {
          Range = storage.Range.Get();
        }
        
      }
      
      base.VCL_PopulateFromStorage();
    }
    
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( false )]
    [System.ComponentModel.Description( "Specifies if the color is discrete." )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual bool Discrete
    {
      get
      {
        // Example: a new item with nothing assigned and no handle returns false.
        return __VCL_Getter_Discrete( false );
      }
      set
      {
        // The first set without a handle creates the store, which then also holds Range.
        if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
        {
          __VCL_TMP_Storage__ = new Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__();
        }
        
        // An existing store takes the value even when a handle exists.
        if( ( __VCL_TMP_Storage__ != null ) )
        {
          __VCL_TMP_Storage__.Discrete.Set( value );
        }
        else 
        {
          Ixvotix.BasicLab.LocalImports.ColorItem.ULBasicTypes_o_TULColorItem_o_SetProperty_o_Discrete( Get_Own_Handle(), value );
        }
      }
    }
    
    protected bool __VCL_Getter_Discrete( bool _default_value_ )
    {
      if( ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Discrete.IsAssigned() ) ) )
      {
        return __VCL_TMP_Storage__.Discrete.Get();
      }
      
      if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
      {
        return Ixvotix.BasicLab.LocalImports.ColorItem.ULBasicTypes_o_TULColorItem_o_GetProperty_o_Discrete( Get_Own_Handle() );
      }
      
      return _default_value_;
    }
    
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( 1.0f )]
    [System.ComponentModel.Description( "Specifies the range for the color." )]
    public virtual float Range
    {
      get
      {
        // The 1.0 in the DefaultValue attribute matches this 1.0f fallback, so the designer treats
        // an unset Range as the default and does not serialize it.
        return __VCL_Getter_Range( 1.0f );
      }
      set
      {
        if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
        {
          __VCL_TMP_Storage__ = new Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__();
        }
        
        if( ( __VCL_TMP_Storage__ != null ) )
        {
          // Buffered value, even with a handle present.
          __VCL_TMP_Storage__.Range.Set( value );
        }
        else 
        {
          // The float is passed to native code as given.
          Ixvotix.BasicLab.LocalImports.ColorItem.ULBasicTypes_o_TULColorItem_o_SetProperty_o_Range( Get_Own_Handle(), value );
        }
      }
    }
    
    protected float __VCL_Getter_Range( float _default_value_ )
    {
      if( ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Range.IsAssigned() ) ) )
      {
        return __VCL_TMP_Storage__.Range.Get();
      }
      
      if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
      {
        return Ixvotix.BasicLab.LocalImports.ColorItem.ULBasicTypes_o_TULColorItem_o_GetProperty_o_Range( Get_Own_Handle() );
      }
      
      return _default_value_;
    }
    
    public override void VCL_DestroyIntStorage()
    {
      // Discards both buffered values before the base class clears its own state.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }
    
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.ColorItem other )
    {
      // Buffers whenever the container is buffering.
      if( ( ( container != default( Vcl.IVclContainer ) ) && container.Get_Has_Storage() ) )
      {
        __VCL_TMP_Storage__ = new Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__();
      }
      
      if( ( other != default( Ixvotix.BasicLab.ColorItem ) ) )
      {
        // Copies only the slots other actually assigned, so an unset Range stays at its default
        // here as well.
        if( ( other.__VCL_TMP_Storage__ != null ) )
        {
          if( other.__VCL_TMP_Storage__.Discrete.IsAssigned() )
          {
            Discrete = other.__VCL_TMP_Storage__.Discrete.Get();
          }
          
          if( other.__VCL_TMP_Storage__.Range.IsAssigned() )
          {
            Range = other.__VCL_TMP_Storage__.Range.Get();
          }
          
        }
        else 
        {
          // Reads both live values; other needs a store or a handle, otherwise nothing is copied.
          if( ( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) ) )
          {
            Discrete = other.Discrete;
            Range = other.Range;
          }
          
        }
      }
    }
    
    public ColorItem() : base()
    {
      // No handle exists yet, so the store is created up front.
      __VCL_TMP_Storage__ = new Ixvotix.BasicLab.ColorItem.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.ColorItem ) );
    }
    
    public ColorItem( Vcl.IVclContainer container ) : base( container )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.ColorItem ) );
    }
    
    public ColorItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.ColorItem ) );
    }
    
    public ColorItem( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.ColorItem other ) : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public ColorItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.ColorItem ) );
    }
    
    public ColorItem( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ColorItem other ) : base( container, handle, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public ColorItem( System.IntPtr handle ) : base( handle )
    {
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.ColorItem ) );
    }
    
    /// <summary>
    /// One slot per property; unassigned slots leave the getter's fallback in effect.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<bool> Discrete;
      public Vcl.VclTmpStorage<float> Range;
    }
  }
}
