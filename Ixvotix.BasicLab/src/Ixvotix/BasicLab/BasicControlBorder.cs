/*
 * Holds the border settings of an instrument control: three sub-property objects for outer bevel,
 * inner bevel and width, plus a colour value. While no native handle exists, the colour lives in a
 * private temporary store. Once a handle exists, the colour is read and written through the native
 * entry points. VCL_PopulateStorage copies native values into the store, and
 * VCL_PopulateFromStorage detaches the store and replays assigned values through the setter.
 * VCL_DestroyIntStorage drops the store here and in each sub-property. The colour getter prefers
 * an assigned stored value, then the native value, then a fixed default.
 */
namespace Ixvotix.BasicLab
{
  [System.ComponentModel.Description("Base abstract class for control border properties.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class BasicControlBorder : BasicControlProperty
  {
    /// <summary>
    /// Buffer for values set while no native handle is available; while it is non-null,
    /// Get_Has_Storage is true and the Color setter writes here instead of calling native code.
    /// </summary>
    private Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// The three sub-property objects are created in _VCL_InitMembers on every constructor path, so
    /// they are non-null until disposal.
    /// </summary>
    private Ixvotix.SignalLab.ControlBevel __m_VCL_BevelOuter;

    private Ixvotix.SignalLab.ControlInnerBevel __m_VCL_BevelInner;

    private Ixvotix.BasicLab.ElementSize __m_VCL_Width;

    static BasicControlBorder()
    {
      // Maps the native class name to this .NET type; it runs once, before the type is first used.
      Vcl.TGlobalMap.RegisterVclName( "TULBasicControlBorder", "Ixvotix.BasicLab.BasicControlBorder" );
    }
    
    /// <summary>
    /// Has no body; calling it still forces the static constructor to run first, which registers
    /// the name mapping.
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
      // Builds a store only when none exists, so values already buffered are never overwritten by
      // native ones.
      if( ( __VCL_TMP_Storage__ == null ) )
      {
        Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__ storage = new Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__();
        // With a handle, the current native colour is copied in; without one, the store stays
        // empty and the getter keeps returning its default.
        if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
        {
          storage.Color.Set( Color );
        }
        
        __VCL_TMP_Storage__ = storage;
      }
      
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
      if( ( ( Get_Own_Handle() != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) ) )
      {
        // The store is detached before the setter runs, so Color sees a handle and no store and
        // takes the native path instead of buffering the value again.
        Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
        // Unassigned slots are skipped, leaving the native value untouched.
        if( storage.Color.IsAssigned() )
        {
          Color = storage.Color.Get();
        }
        
      }
      
      base.VCL_PopulateFromStorage();
    }
    
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.Description( "Specifies the outer bevel of the border." )]
    [System.ComponentModel.Browsable( true )]
    public virtual Ixvotix.SignalLab.ControlBevel BevelOuter
    {
      get
      {
        return __m_VCL_BevelOuter;
      }
      set
      {
        // The old sub-property is kept in a local so it is disposed only after the replacement has
        // been built from value.
        System.IDisposable __temp_disposable = __m_VCL_BevelOuter;
        Remove_VCL_Child( __m_VCL_BevelOuter );
        __m_VCL_BevelOuter = new Ixvotix.SignalLab.ControlBevel( this, "BevelOuter", value );
        Vcl.VclProperty.DisposeElement( ref __temp_disposable );
        // The passed object is disposed once its values have been taken into the new sub-property,
        // so a caller must not use it after assigning it here.
        value.Dispose();
      }
    }
    
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "Specifies the inner bevel of the border." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.SignalLab.ControlInnerBevel BevelInner
    {
      get
      {
        return __m_VCL_BevelInner;
      }
      set
      {
        // Same order as BevelOuter: keep the old object, unlink it, build the new one from value,
        // then dispose the old object and value.
        System.IDisposable __temp_disposable = __m_VCL_BevelInner;
        Remove_VCL_Child( __m_VCL_BevelInner );
        __m_VCL_BevelInner = new Ixvotix.SignalLab.ControlInnerBevel( this, "BevelInner", value );
        Vcl.VclProperty.DisposeElement( ref __temp_disposable );
        value.Dispose();
      }
    }
    
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Specifies the width of the border." )]
    [System.ComponentModel.Browsable( true )]
    public virtual Ixvotix.BasicLab.ElementSize Width
    {
      get
      {
        return __m_VCL_Width;
      }
      set
      {
        // Same replace-then-dispose order as the bevel setters; the width object passed in is
        // disposed too.
        System.IDisposable __temp_disposable = __m_VCL_Width;
        Remove_VCL_Child( __m_VCL_Width );
        __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", value );
        Vcl.VclProperty.DisposeElement( ref __temp_disposable );
        value.Dispose();
      }
    }
    
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "LightGray" )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Specifies the color of the border." )]
    public virtual System.Drawing.Color Color
    {
      get
      {
        // Example: on a new border with no colour set and no handle, the store has no assigned
        // colour, so LightGray is returned.
        return __VCL_Getter_Color( System.Drawing.Color.LightGray );
      }
      set
      {
        // With no handle and no store, a store is created so the value is kept until a handle
        // exists.
        if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
        {
          __VCL_TMP_Storage__ = new Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__();
        }
        
        // While a store exists, the value goes there even if a handle is present; it reaches
        // native code only through VCL_PopulateFromStorage.
        if( ( __VCL_TMP_Storage__ != null ) )
        {
          __VCL_TMP_Storage__.Color.Set( value );
        }
        else 
        {
          // Packs the colour as A<<24 | R<<16 | G<<8 | B; for example A=255, R=1, G=2, B=3 gives
          // 0xFF010203. Each channel is at most 255, so the shifted parts never overlap and the
          // sum equals a bitwise OR.
          Ixvotix.BasicLab.LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_SetProperty_o_Color( Get_Own_Handle(), ( uint )( (uint)( value.B ) + ( (uint)( value.G ) << 8 ) + ( (uint)( value.R ) << 16 ) + ( (uint)( value.A ) << 24 ) ) );
        }
      }
    }
    
    protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
    {
      if( ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ) ) )
      {
        return __VCL_TMP_Storage__.Color.Get();
      }
      
      if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
      {
        // The native value comes back as a packed uint and is turned into a Color by
        // GetFromAlphaColorVCL.
        return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.BasicLab.LocalImports.BasicControlBorder.ULBasicControl_o_TULBasicControlBorder_o_GetProperty_o_Color( Get_Own_Handle() ) );
      }
      
      return _default_value_;
    }
    
    public override void VCL_DestroyIntStorage()
    {
      // Clears this object's store and then each sub-property's, so no buffered value is left
      // anywhere in the border.
      __VCL_TMP_Storage__ = null;
      __m_VCL_BevelOuter.VCL_DestroyIntStorage();
      __m_VCL_BevelInner.VCL_DestroyIntStorage();
      __m_VCL_Width.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }
    
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.BasicControlBorder other )
    {
      // A container that is itself buffering makes this property buffer too, so values set before
      // the control's handle exists are held here.
      if( ( ( container != default( Vcl.IVclContainer ) ) && container.Get_Has_Storage() ) )
      {
        __VCL_TMP_Storage__ = new Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__();
      }
      
      if( ( other != default( Ixvotix.BasicLab.BasicControlBorder ) ) )
      {
        // Copying from other builds fresh sub-property objects from other's rather than sharing
        // them.
        __m_VCL_BevelOuter = new Ixvotix.SignalLab.ControlBevel( this, "BevelOuter", other.BevelOuter );
        __m_VCL_BevelInner = new Ixvotix.SignalLab.ControlInnerBevel( this, "BevelInner", other.BevelInner );
        __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width );
        // If other is buffering, only a colour it actually assigned is copied. Otherwise its
        // colour is read live, and only when other has a store or a handle, so a bare default is
        // not copied as if it had been set.
        if( ( other.__VCL_TMP_Storage__ != null ) )
        {
          if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
          {
            Color = other.__VCL_TMP_Storage__.Color.Get();
          }
          
        }
        else 
        {
          if( ( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) ) )
          {
            Color = other.Color;
          }
          
        }
      }
      else
      {
        // With no source, the sub-properties start from their own defaults.
        __m_VCL_BevelOuter = new Ixvotix.SignalLab.ControlBevel( this, "BevelOuter" );
        __m_VCL_BevelInner = new Ixvotix.SignalLab.ControlInnerBevel( this, "BevelInner" );
        __m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width" );
      }
    }
    
    public BasicControlBorder() : base()
    {
      // The parameterless constructor always creates a store, since no handle exists yet, so every
      // Color set is buffered.
      __VCL_TMP_Storage__ = new Ixvotix.BasicLab.BasicControlBorder.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.BasicControlBorder ) );
    }
    
    public BasicControlBorder( Vcl.IVclContainer container ) : base( container )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.BasicControlBorder ) );
    }
    
    public BasicControlBorder( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.BasicControlBorder ) );
    }
    
    public BasicControlBorder( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.BasicControlBorder other ) : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public BasicControlBorder( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.BasicControlBorder ) );
    }
    
    public BasicControlBorder( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.BasicControlBorder other ) : base( container, handle, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public BasicControlBorder( System.IntPtr handle ) : base( handle )
    {
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.BasicControlBorder ) );
    }
    
    ~BasicControlBorder()
    {
      Dispose( false );
    }
    
    protected override void __INT_Disposed( bool disposing )
    {
      // Sub-properties are released first, then the base class cleanup runs.
      Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ControlBevel>( ref __m_VCL_BevelOuter );
      Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ControlInnerBevel>( ref __m_VCL_BevelInner );
      Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Width );
      base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// Holds one slot per buffered value; IsAssigned tells a value that was set apart from an
    /// untouched slot.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<System.Drawing.Color> Color;
    }
  }
}
