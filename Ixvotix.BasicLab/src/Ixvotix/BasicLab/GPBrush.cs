/*
 * Exposes the settings of a native brush object as properties that the designer can edit. Brush
 * type, color, wrap mode and linear gradient mode are held in a private storage object while no
 * native handle exists, or while storage is active. Otherwise they are read from and written to
 * the native object through the import class. Each getter checks the cached value first, then the
 * native object, then a fixed default. VCL_PopulateStorage snapshots the native values into
 * storage, VCL_PopulateFromStorage pushes them back once a handle exists, and
 * VCL_DestroyIntStorage drops them. Gradient, hatch, blend and interpolation colors are child
 * objects owned by the brush, rebuilt on every assignment and disposed with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using GPHatch = Ixvotix.SignalLab.GPHatch;
using GPInterpolationColors = Ixvotix.SignalLab.GPInterpolationColors;
namespace Ixvotix.BasicLab
{
  /// <summary>
  /// Property object with no toolbox entry; it is nested inside a container and edited through the
  /// property grid.
  /// </summary>
  [ToolboxItem(false)]
  [Description("GDI+ brush properties class.")]
  public class GPBrush : VclProperty
  {
    [DefaultValue(null)]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DescriptionAttribute("Specifies the texture of the brush.")]
    public virtual Image Texture
    {
      get
      { return __m_VCL_Texture; }
      set
      {
        // The image is always kept in the field, even when a handle exists, because storage has no
        // texture slot and VCL_PopulateFromStorage pushes this field to the native object later.
        __m_VCL_Texture = value;
        if( Get_Own_Handle() != IntPtr.Zero)
            Vcl.Imports.VCL_AssignPictureProperty( Get_Own_Handle(), "Texture", value );
      }
    }
  
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [BrowsableAttribute(true)]
    [DescriptionAttribute("Specifies the gradient of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual GPGradient Gradient
    {
      get
      { return __m_VCL_Gradient; }
      set
      {
        // The old child is saved first because the field is overwritten by the replacement, which
        // is built from value. Only then is the old child disposed. The assigned object itself is
        // disposed at the end, so callers must not keep using what they assigned.
        IDisposable tempOld = __m_VCL_Gradient;
        Remove_VCL_Child( __m_VCL_Gradient );
        __m_VCL_Gradient = new GPGradient(this, "Gradient", value );
        DisposeElement<IDisposable>( ref tempOld);
        value.Dispose();
      }
    }
  
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [DescriptionAttribute("Specifies the hatch of the brush.")]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual GPHatch Hatch
    {
      get
      { return __m_VCL_Hatch; }
      set
      {
        // Same replace-then-dispose order as Gradient: detach the old hatch, build the new one
        // from value, dispose the old one, then dispose value.
        IDisposable tempOld = __m_VCL_Hatch;
        Remove_VCL_Child( __m_VCL_Hatch );
        __m_VCL_Hatch = new GPHatch(this, "Hatch", value );
        DisposeElement<IDisposable>( ref tempOld);
        value.Dispose();
      }
    }
  
    [DescriptionAttribute("Specifies the blend of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [BrowsableAttribute(true)]
    public virtual GPBlend Blend
    {
      get
      { return __m_VCL_Blend; }
      set
      {
        // Same replace-then-dispose order as Gradient, applied to the blend child.
        IDisposable tempOld = __m_VCL_Blend;
        Remove_VCL_Child( __m_VCL_Blend );
        __m_VCL_Blend = new GPBlend(this, "Blend", value );
        DisposeElement<IDisposable>( ref tempOld);
        value.Dispose();
      }
    }
  
    [BrowsableAttribute(true)]
    [DescriptionAttribute("Specifies the interpolation colors of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    public virtual GPInterpolationColors InterpolationColors
    {
      get
      { return __m_VCL_InterpolationColors; }
      set
      {
        // Same replace-then-dispose order as Gradient, applied to the interpolation colors child.
        IDisposable tempOld = __m_VCL_InterpolationColors;
        Remove_VCL_Child( __m_VCL_InterpolationColors );
        __m_VCL_InterpolationColors = new GPInterpolationColors(this, "InterpolationColors", value );
        DisposeElement<IDisposable>( ref tempOld);
        value.Dispose();
      }
    }
  

    /// <summary>
    /// Reads straight from the native object; only called after the caller has checked that the
    /// handle is non-zero.
    /// </summary>
    private global::System.Drawing.Drawing2D.PenType __VCL_Get_BrushType() { return Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_BrushType( Get_Own_Handle() ); }
    private void __VCL_Set_BrushType( global::System.Drawing.Drawing2D.PenType _value_ ) 
    {
      // A missing handle forces storage into existence. Once storage exists, values go there even
      // if a handle is present, until VCL_PopulateFromStorage clears it and replays them.
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.BrushType.Set( _value_ );
          return;
        }

      // Reached only when there is no storage, which in this method implies a live handle.
      Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_BrushType( Get_Own_Handle(), _value_ ); 
    }

    protected global::System.Drawing.Drawing2D.PenType __VCL_Getter_BrushType( global::System.Drawing.Drawing2D.PenType _default_value_)
    {
      // Precedence is: an assigned cached value, then the native value, then the caller's default.
      // An unassigned slot in existing storage still falls through to the native object.
      if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BrushType.IsAssigned() ))
        return __VCL_TMP_Storage__.BrushType.Get();

      if( Get_Own_Handle() != IntPtr.Zero )
        return __VCL_Get_BrushType();

        return _default_value_; 
    }

    /// <summary>
    /// Hidden from designer serialization; this is one of the three values packed into the integer
    /// array built by GetEnumsData.
    /// </summary>
    [DescriptionAttribute("Specifies the brush type of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValueAttribute( global::System.Drawing.Drawing2D.PenType.SolidColor )]
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [BrowsableAttribute(true)]
    public virtual global::System.Drawing.Drawing2D.PenType BrushType 
    { 
      get { return __VCL_Getter_BrushType( global::System.Drawing.Drawing2D.PenType.SolidColor ); }
      set { __VCL_Set_BrushType( value ); }
    }

  
    /// <summary>
    /// The native side returns a packed unsigned color, which is converted back to a Color.
    /// </summary>
    private global::System.Drawing.Color __VCL_Get_Color() { return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_Color( Get_Own_Handle() ) ); }
    private void __VCL_Set_Color( global::System.Drawing.Color _value_ ) 
    {
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Color.Set( _value_ );
          return;
        }

      // Packs the color as alpha, red, green, blue from high byte to low. For example A=255, R=16,
      // G=32, B=48 gives 0xFF102030.
      Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_Color( Get_Own_Handle(), (uint)_value_.B + ((uint)_value_.G << 8) + ((uint)_value_.R << 16) + ((uint)_value_.A << 24) );
    }

    protected global::System.Drawing.Color __VCL_Getter_Color( global::System.Drawing.Color _default_value_)
    {
      if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Color.IsAssigned() ))
        return __VCL_TMP_Storage__.Color.Get();

      if( Get_Own_Handle() != IntPtr.Zero )
        return __VCL_Get_Color();

        return _default_value_; 
    }

    [DescriptionAttribute("Specifies the color of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorAttribute("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [BrowsableAttribute(true)]
    public virtual global::System.Drawing.Color Color 
    { 
      // FromArgb with three components produces opaque black, so the default alpha is 255.
      get { return __VCL_Getter_Color( global::System.Drawing.Color.FromArgb( (int)0, (int)0, (int)0 ) ); }
      set { __VCL_Set_Color( value ); }
    }

  
    private global::System.Drawing.Drawing2D.WrapMode __VCL_Get_WrapMode() { return Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_WrapMode( Get_Own_Handle() ); }
    /// <summary>
    /// Same cache-first write path as BrushType.
    /// </summary>
    private void __VCL_Set_WrapMode( global::System.Drawing.Drawing2D.WrapMode _value_ ) 
    {
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.WrapMode.Set( _value_ );
          return;
        }

      Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_WrapMode( Get_Own_Handle(), _value_ ); 
    }

    /// <summary>
    /// Same precedence as the BrushType getter: cached value, then native value, then default.
    /// </summary>
    protected global::System.Drawing.Drawing2D.WrapMode __VCL_Getter_WrapMode( global::System.Drawing.Drawing2D.WrapMode _default_value_)
    {
      if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.WrapMode.IsAssigned() ))
        return __VCL_TMP_Storage__.WrapMode.Get();

      if( Get_Own_Handle() != IntPtr.Zero )
        return __VCL_Get_WrapMode();

        return _default_value_; 
    }

    [DescriptionAttribute("Specifies the wrap mode of the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [DefaultValueAttribute( global::System.Drawing.Drawing2D.WrapMode.Clamp )]
    [BrowsableAttribute(true)]
    public virtual global::System.Drawing.Drawing2D.WrapMode WrapMode 
    { 
      // Clamp is the default used both here and when GetEnumsData decides whether every value is
      // at its default.
      get { return __VCL_Getter_WrapMode( global::System.Drawing.Drawing2D.WrapMode.Clamp ); }
      set { __VCL_Set_WrapMode( value ); }
    }

  
    private GPLinerGradientBrushMode __VCL_Get_LinearGradientMode() { return Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_GetProperty_o_LinearGradientMode( Get_Own_Handle() ); }
    /// <summary>
    /// Same cache-first write path as BrushType, for the linear gradient mode.
    /// </summary>
    private void __VCL_Set_LinearGradientMode( GPLinerGradientBrushMode _value_ ) 
    {
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.LinearGradientMode.Set( _value_ );
          return;
        }

      Ixvotix.BasicLab.LocalImports.GPBrush.LPGDIPlusProperties_o_TLPGPBrush_o_SetProperty_o_LinearGradientMode( Get_Own_Handle(), _value_ ); 
    }

    protected GPLinerGradientBrushMode __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode _default_value_)
    {
      if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.LinearGradientMode.IsAssigned() ))
        return __VCL_TMP_Storage__.LinearGradientMode.Get();

      if( Get_Own_Handle() != IntPtr.Zero )
        return __VCL_Get_LinearGradientMode();

        return _default_value_; 
    }

    [DescriptionAttribute("Specifies the linear gradient mode for the brush.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorAttribute("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [DefaultValueAttribute( GPLinerGradientBrushMode.Horizontal )]
    [BrowsableAttribute(true)]
    public virtual GPLinerGradientBrushMode LinearGradientMode 
    { 
      // Horizontal is the default, matching the check in GetEnumsData.
      get { return __VCL_Getter_LinearGradientMode( GPLinerGradientBrushMode.Horizontal ); }
      set { __VCL_Set_LinearGradientMode( value ); }
    }

  
    /// <summary>
    /// Hidden from the property grid but serialized. Reads pass through to the base class, while
    /// writes go through __VCL_SetBinaryDataProperty.
    /// </summary>
    [DefaultValue(null)]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override VclBinaryData InternalData
    {
      get { return base.InternalData; }
      set { __VCL_SetBinaryDataProperty( value );  }
    }
  
    /// <summary>
    /// Builds the array in a fixed order: brush type, wrap mode, linear gradient mode, then the
    /// parent's values. SetEnumsData reads it back in the same order.
    /// </summary>
    public override int[] GetEnumsData()
    {
      int[] parent_data = base.GetEnumsData();
      // The three slots belong to this class; the parent's entries follow them.
      int parent_count = 3;
      if( parent_data != null )
        parent_count += parent_data.Length;
  
      int[] result = new int[ parent_count ];
      bool is_default_value = true;
      
      result[ 0 ] = (int)BrushType;
      if( BrushType !=  global::System.Drawing.Drawing2D.PenType.SolidColor  )
        is_default_value = false;
  
      result[ 1 ] = (int)WrapMode;
      if( WrapMode !=  global::System.Drawing.Drawing2D.WrapMode.Clamp  )
        is_default_value = false;
  
      result[ 2 ] = (int)LinearGradientMode;
      if( LinearGradientMode !=  GPLinerGradientBrushMode.Horizontal  )
        is_default_value = false;
  

      // With no parent data and all three values at their defaults, null is returned instead of an
      // array. For example, Tile wrap mode alone yields a three-element array holding the
      // SolidColor, Tile and Horizontal values.
      if( parent_data == null )
        {
          if( is_default_value )
            return null;
        }
      else
        {
          // Parent values are shifted by three so that they follow this class's slots.
          for( int i = 0; i < parent_data.Length; ++ i )
            result[ i + 3 ] = parent_data[ i ];
        }
  
      return result;
    }

    /// <summary>
    /// Reads three slots starting at start_index. Each read first checks the array length, so a
    /// short array sets only the leading values and stops without calling the base class.
    /// </summary>
    public override void SetEnumsData( int[]enums, int start_index )
    {
      if( start_index >= enums.Length )
        return;

      BrushType =(global::System.Drawing.Drawing2D.PenType)enums[start_index];

      if( start_index + 1 >= enums.Length )
        return;

      WrapMode =(global::System.Drawing.Drawing2D.WrapMode)enums[start_index + 1];

      if( start_index + 2 >= enums.Length )
        return;

      LinearGradientMode =(GPLinerGradientBrushMode)enums[start_index + 2];

      // The base class continues three slots further on, mirroring the layout written by
      // GetEnumsData.
      base.SetEnumsData( enums, start_index + 3 );
    }

    /// <summary>
    /// True while values are being cached instead of sent to the native object.
    /// </summary>
    public override bool Get_Has_Storage() { return( __VCL_TMP_Storage__ != null ); }
    public override void VCL_PopulateStorage(bool InvalidateHandle) 
    {
      if( __VCL_TMP_Storage__ == null )
        {
          // Storage is assigned before the getters below run. Its slots are still unassigned at
          // that point, so each getter falls through to the native object and the snapshot holds
          // live values.
          GPBrush.__T_VCL_TMP_STORAGE__ storage = new GPBrush.__T_VCL_TMP_STORAGE__();
          __VCL_TMP_Storage__ = storage;
          if( Get_Own_Handle() != IntPtr.Zero )
            {
              storage.BrushType.Set( this.BrushType );
              storage.Color.Set( this.Color );
              storage.WrapMode.Set( this.WrapMode );
              storage.LinearGradientMode.Set( this.LinearGradientMode );
            }
        }
      // The base class then populates its own storage, whether or not this class created any.
      base.VCL_PopulateStorage(InvalidateHandle);
    }

    public override void VCL_PopulateFromStorage() 
    {
      // Does nothing for this class without a handle, leaving any storage in place.
      IntPtr hInstance = Get_Own_Handle();
      if( hInstance != IntPtr.Zero )
        {
          // The texture is always re-sent, because storage never holds it.
          Vcl.Imports.VCL_AssignPictureProperty( hInstance, "Texture", __m_VCL_Texture );
  
          if( __VCL_TMP_Storage__ != null )
            {
              GPBrush.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
              // Storage is cleared before the properties are assigned, so each setter writes to
              // the native object instead of back into storage. Only slots that were assigned are
              // replayed.
              __VCL_TMP_Storage__ = null;

              if( storage.BrushType.IsAssigned()  )
                BrushType = storage.BrushType.Get();

              if( storage.Color.IsAssigned()  )
                Color = storage.Color.Get();

              if( storage.WrapMode.IsAssigned()  )
                WrapMode = storage.WrapMode.Get();

              if( storage.LinearGradientMode.IsAssigned()  )
                LinearGradientMode = storage.LinearGradientMode.Get();

            }
        }

      base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Discards cached values without applying them, then does the same for each child object and
    /// the base class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;

      __m_VCL_Gradient.VCL_DestroyIntStorage();
      __m_VCL_Hatch.VCL_DestroyIntStorage();
      __m_VCL_Blend.VCL_DestroyIntStorage();
      __m_VCL_InterpolationColors.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// One slot per cached property; each slot records whether it has been assigned in addition to
    /// its value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public VclTmpStorage<global::System.Drawing.Drawing2D.PenType> BrushType = new VclTmpStorage<global::System.Drawing.Drawing2D.PenType>();
      public VclTmpStorage<global::System.Drawing.Color> Color = new VclTmpStorage<global::System.Drawing.Color>();
      public VclTmpStorage<global::System.Drawing.Drawing2D.WrapMode> WrapMode = new VclTmpStorage<global::System.Drawing.Drawing2D.WrapMode>();
      public VclTmpStorage<GPLinerGradientBrushMode> LinearGradientMode = new VclTmpStorage<GPLinerGradientBrushMode>();
    }
    /// <summary>
    /// Registers the mapping between the native class name and this type when the type is first
    /// used.
    /// </summary>
    static GPBrush()
    {
      TGlobalMap.RegisterVclName("TLPGPBrush", "Ixvotix.BasicLab.GPBrush");
    }

    /// <summary>
    /// Empty, but calling it causes the static constructor to run, and with it the name
    /// registration.
    /// </summary>
    public static void ____ForceInit____() {}

    /// <summary>
    /// Null means writes go to the native object; non-null means writes are cached.
    /// </summary>
    private GPBrush.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
    /// <summary>
    /// Called by every constructor. It creates storage when the container is caching, then builds
    /// the four child objects either from other or empty.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, GPBrush other )
    {
      if( container != null && container.Get_Has_Storage() )
        __VCL_TMP_Storage__ = new GPBrush.__T_VCL_TMP_STORAGE__();

      if( other != null )
        {
          __m_VCL_Gradient = new GPGradient(this, "Gradient", other.Gradient);
          __m_VCL_Hatch = new GPHatch(this, "Hatch", other.Hatch);
          __m_VCL_Blend = new GPBlend(this, "Blend", other.Blend);
          __m_VCL_InterpolationColors = new GPInterpolationColors(this, "InterpolationColors", other.InterpolationColors);

          // When other is caching, only the slots it has assigned are copied, so unassigned values
          // keep their own defaults or native values.
          if( other.__VCL_TMP_Storage__ != null )
            {
              if( other.__VCL_TMP_Storage__.BrushType.IsAssigned() )
                this.BrushType = other.__VCL_TMP_Storage__.BrushType.Get();

              if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                this.Color = other.__VCL_TMP_Storage__.Color.Get();

              // The texture is copied whether or not other had it set.
              this.Texture = other.Texture;

              if( other.__VCL_TMP_Storage__.WrapMode.IsAssigned() )
                this.WrapMode = other.__VCL_TMP_Storage__.WrapMode.Get();

              if( other.__VCL_TMP_Storage__.LinearGradientMode.IsAssigned() )
                this.LinearGradientMode = other.__VCL_TMP_Storage__.LinearGradientMode.Get();

            }
          else 
            if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero ) )
              {
                BrushType = other.BrushType;
                Color = other.Color;
                Texture = other.Texture;
                WrapMode = other.WrapMode;
                LinearGradientMode = other.LinearGradientMode;
              }
        }
      else
        {
          // No source object, so the children start empty.
          __m_VCL_Gradient = new GPGradient(this, "Gradient");
          __m_VCL_Hatch = new GPHatch(this, "Hatch");
          __m_VCL_Blend = new GPBlend(this, "Blend");
          __m_VCL_InterpolationColors = new GPInterpolationColors(this, "InterpolationColors");

        }

    }

    /// <summary>
    /// With no container or handle, storage is created up front so that early assignments are kept.
    /// </summary>
    public GPBrush() : base()
    {
      __VCL_TMP_Storage__ = new GPBrush.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null);

    }

    /// <summary>
    /// Storage is created only if the container reports that it is caching.
    /// </summary>
    public GPBrush(Vcl.IVclContainer container) : base(container)
    {
      _VCL_InitMembers( container, null);

    }

    public GPBrush(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
      _VCL_InitMembers( container, null);

    }

    public GPBrush(Vcl.IVclContainer container, string property_name, GPBrush other) : base(container, property_name, other)
    {
      _VCL_InitMembers( container, other);

    }

    /// <summary>
    /// Wraps an existing native handle without storage, so writes go straight to the native object.
    /// </summary>
    public GPBrush(IntPtr handle) : base(handle)
    {
      _VCL_InitMembers( null, null);

    }

    public GPBrush(Vcl.IVclContainer container, IntPtr handle) : base (container, handle)
    {
      _VCL_InitMembers( container, null);

    }

    public GPBrush(Vcl.IVclContainer container, IntPtr handle, GPBrush other) : base (container, handle, other)
    {
      _VCL_InitMembers( container, other);

    }
    
    /// <summary>
    /// Runs disposal with disposing false when Dispose was not called.
    /// </summary>
    ~GPBrush() 
    {
      Dispose( false );
    }
    
    /// <summary>
    /// Disposes the four owned children before the base class does its own cleanup.
    /// </summary>
    protected override void __INT_Disposed( bool disposing ) 
    {
      DisposeElement<GPGradient>( ref __m_VCL_Gradient );
      DisposeElement<GPHatch>( ref __m_VCL_Hatch );
      DisposeElement<GPBlend>( ref __m_VCL_Blend );
      DisposeElement<GPInterpolationColors>( ref __m_VCL_InterpolationColors );

      base.__INT_Disposed(disposing);
    }

    /// <summary>
    /// Plain field with no native copy until a handle exists; see the Texture setter and
    /// VCL_PopulateFromStorage.
    /// </summary>
    Image __m_VCL_Texture;
    /// <summary>
    /// Owned child objects, replaced through their setters and disposed in __INT_Disposed.
    /// </summary>
    GPGradient __m_VCL_Gradient;
    GPHatch __m_VCL_Hatch;
    GPBlend __m_VCL_Blend;
    GPInterpolationColors __m_VCL_InterpolationColors;
  }
}
