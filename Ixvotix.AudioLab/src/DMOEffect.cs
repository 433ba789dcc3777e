/*
 * Wraps a native audio effect object as a designer-visible component. Construction opens the
 * native instance by its registered class name, then builds managed wrappers for the parameters,
 * envelope time format, input and output media types and filter. DMOName is the one plain value
 * kept here. While no native handle exists it is parked in a private storage object and read back
 * from there, and VCL_PopulateFromStorage pushes it to the native side once a handle is present.
 * The four wrapper setters swap in a fresh copy owned by this component, and disposal releases all
 * five wrappers before the base.
 */
using System;

using System.ComponentModel;

using System.Drawing;





namespace Ixvotix.AudioLab
{
/* TALDMOEffect - Performs DMO Effect over the Audio. */
  [Description("Performs DMO Effect over the Audio.")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.DMOEffect.bmp")]

[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class DMOEffect : CommonFilter
{
  /* TALDMOEffect.Create */
  public DMOEffect() : base(null, null, true)
  {
    // Runtime path: the base gets from_default true, and defaults are set up without the
    // m_InUpdate bracketing that the designer constructors use.
    _VCL_InitializeDefaults( false, false );
  }
  /* TALDMOEffect.CreateDesigntime */
  public DMOEffect(System.ComponentModel.IComponent root) : base(null, root, false)
  {
    // Raising m_InUpdate (from 0 to 1 when no other update is open) makes MakeVCLInstance skip its
    // re-initialization while this runs. It also drops the m_InUpdate == 0 term from the OpenVcl
    // flag, leaving only m_FromDesignMode. The decrement restores the count.
    ++m_InUpdate;
    // FormInitSection is true only when a root component was supplied.
    _VCL_InitializeDefaults( root != null, false );
    --m_InUpdate;
  }
  /* TALDMOEffect.CreateDesigntime */
  public DMOEffect(System.ComponentModel.IContainer container) : base(container, null, false)
  {
    // Same bracketing as the root constructor, keyed on whether a container was given.
    ++m_InUpdate;
    _VCL_InitializeDefaults( container != null, false );
    --m_InUpdate;
  }
  /* TALDMOEffect.CreateExternal */
  public DMOEffect(bool FormInitSection) : base(null, null, false)
  {
    // FormInitSection comes straight from the caller and m_InUpdate is not raised, so OpenVcl
    // receives m_FromDesignMode || (m_InUpdate == 0) as the counter currently stands.
    _VCL_InitializeDefaults( FormInitSection, false );
  }
  /* TALDMOEffect.CreateDesigntimeExternal */
  public DMOEffect(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
  {
    // This constructor brackets initialization with m_InLayerUpdate instead of m_InUpdate, so the
    // m_InUpdate checks in the OpenVcl flag and in MakeVCLInstance see that counter unchanged.
    ++m_InLayerUpdate;
    _VCL_InitializeDefaults( root != null, false );
    --m_InLayerUpdate;
  }
  /// <summary>
  /// Runs no initialization itself, so every wrapper field stays null until _VCL_InitializeDefaults
  /// is called.
  /// </summary>
  protected DMOEffect(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base( container, root, from_default ) {}
  /// <summary>
  /// Runs once per type, before first use, and maps the native class name to this type's full name
  /// in the global registry.
  /// </summary>
  static DMOEffect()
  {
    Vcl.TGlobalMap.RegisterVclName( "TALDMOEffect", "Ixvotix.AudioLab.DMOEffect" );
  }
  /// <summary>
  /// The body is empty, but calling it still triggers the static constructor above, and with it the
  /// name registration.
  /// </summary>
  public static void ____ForceInit____()
  {
  }
  /// <summary>
  /// The caller in _VCL_InitializeDefaults discards the returned pointer.
  /// </summary>
  private static IntPtr _LoadVCLLibrary_()
  {
    return Package.Get_Package();
  }
  /* TALDMOEffect.Destroy */
~DMOEffect()
  {
    // Passes disposing = false into Dispose, marking the call as coming from the finalizer.
    Dispose( false );
  }
  protected override void __INT_Disposed( bool disposing )
  {
    // Each of the five wrappers built in _VCL_InitializeDefaults is released by ref, which lets
    // DisposeElement reset the field. The base releases its own resources last.
    Vcl.VclProperty.DisposeElement<DMOParameters>( ref __m_VCL_Parameters );
    Vcl.VclProperty.DisposeElement<DMOEnvelopeTimeFormat>( ref __m_VCL_TimeFormat );
    Vcl.VclProperty.DisposeElement<DMOMediaType>( ref __m_VCL_InputMediaType );
    Vcl.VclProperty.DisposeElement<DMOMediaType>( ref __m_VCL_OutputMediaType );
    Vcl.VclProperty.DisposeElement<DMOFilter>( ref __m_VCL_Filter );
    base.__INT_Disposed( disposing );
  }
  /// <summary>
  /// True from the moment storage is created (by VCL_PopulateStorage or an early DMOName write)
  /// until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
  /// </summary>
  public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
  public override void VCL_PopulateStorage( bool InvalidateHandle )
  {
    // An existing storage object is kept, so values parked earlier are not overwritten. A new one
    // snapshots the native DMOName when a handle exists; without a handle it starts empty and the
    // getter falls back to its default.
    if( __VCL_TMP_Storage__ == null )
    {
      __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
      if( Get_Own_Handle() != IntPtr.Zero )
      {
        storage.DMOName.Set( DMOName );
      }
    __VCL_TMP_Storage__ = storage;
    }
    base.VCL_PopulateStorage( InvalidateHandle );
  }
  public override void VCL_PopulateFromStorage()
  {
    // Without a handle nothing is applied, and any pending storage stays in place for a later
    // call.
    IntPtr _handle = Get_Own_Handle();
    if( _handle != IntPtr.Zero )
    {
      IDisposable disposable = __m_VCL_Filter;
      Remove_VCL_Child( __m_VCL_Filter );
       // The filter wrapper is rebuilt around the native object's current filter pointer, with the
       // previous wrapper passed as the third argument. The old wrapper is disposed only after the
       // replacement exists.
       __m_VCL_Filter = new DMOFilter( this, LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Filter( _handle ), __m_VCL_Filter );
      Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
      if( __VCL_TMP_Storage__!= null )
      {
        __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
        // The field must be cleared before DMOName is assigned, because the setter writes into
        // storage whenever storage exists. Example: a handle is present and storage holds "A"; the
        // field is set to null, then DMOName = "A" reaches the native setter instead of going back
        // into storage.
        __VCL_TMP_Storage__ = null;
        if( storage.DMOName.IsAssigned() )
        {
          DMOName = storage.DMOName.Get();
        }
      }
    }
    base.VCL_PopulateFromStorage();
  }
  /// <summary>
  /// Holds values written before a native handle exists. IsAssigned separates a real value from an
  /// untouched slot, so an untouched slot falls through to the native or default value.
  /// </summary>
  private class __T_VCL_TMP_STORAGE__
  {
    public Vcl.VclTmpStorage<string> DMOName;
  }
  /// <summary>
  /// Null when nothing is pending; its mere presence routes every DMOName write into storage.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
  /* TALDMOEffect.Get_Property(Parameters) */
  private DMOParameters __m_VCL_Parameters;
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [Browsable( true )]
  [Description("Allows access to the DMO parameters.")]
  public virtual DMOParameters Parameters
  { 
    get { return __m_VCL_Parameters; }
    set
    {
       // The field always receives a new wrapper copied from value and owned by this component.
       // The old wrapper is unlinked as a child before the swap and disposed after it. Value
       // itself is then disposed, so callers must not use the object they passed in.
       IDisposable disposable = __m_VCL_Parameters;
       Remove_VCL_Child( __m_VCL_Parameters );
       __m_VCL_Parameters = new DMOParameters( this, "Parameters", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
(value as Vcl.VclProperty).Dispose();
    }
  }
  /* TALDMOEffect.Get_Property(TimeFormat) */
  private DMOEnvelopeTimeFormat __m_VCL_TimeFormat;
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [Browsable( true )]
  [Description("Specifies the desired envelope time format.")]
  public virtual DMOEnvelopeTimeFormat TimeFormat
  { 
    get { return __m_VCL_TimeFormat; }
    set
    {
       // Same copy-then-dispose swap as Parameters; the caller's object is disposed once copied.
       IDisposable disposable = __m_VCL_TimeFormat;
       Remove_VCL_Child( __m_VCL_TimeFormat );
       __m_VCL_TimeFormat = new DMOEnvelopeTimeFormat( this, "TimeFormat", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
(value as Vcl.VclProperty).Dispose();
    }
  }
  /* TALDMOEffect.Get_Property(InputMediaType) */
  private DMOMediaType __m_VCL_InputMediaType;
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [Browsable( true )]
  [Description("Specifies the desired input media type.")]
  public virtual DMOMediaType InputMediaType
  { 
    get { return __m_VCL_InputMediaType; }
    set
    {
       // Same swap; here value is disposed directly as a DMOMediaType.
       IDisposable disposable = __m_VCL_InputMediaType;
       Remove_VCL_Child( __m_VCL_InputMediaType );
       __m_VCL_InputMediaType = new DMOMediaType( this, "InputMediaType", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
value.Dispose();
    }
  }
  /* TALDMOEffect.Get_Property(OutputMediaType) */
  private DMOMediaType __m_VCL_OutputMediaType;
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [Browsable( true )]
  [Description("Specifies the desired output media type.")]
  public virtual DMOMediaType OutputMediaType
  { 
    get { return __m_VCL_OutputMediaType; }
    set
    {
       // Same swap as InputMediaType, for the output side.
       IDisposable disposable = __m_VCL_OutputMediaType;
       Remove_VCL_Child( __m_VCL_OutputMediaType );
       __m_VCL_OutputMediaType = new DMOMediaType( this, "OutputMediaType", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
value.Dispose();
    }
  }
  /* TALDMOEffect.Get_Property(Filter) */
  private DMOFilter __m_VCL_Filter;
  /// <summary>
  /// Hidden from the designer and read-only. The wrapper is created or replaced only in
  /// _VCL_InitializeDefaults and VCL_PopulateFromStorage.
  /// </summary>
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  [Browsable( false )]
  [Description("Allows access to the DMO filter settings.")]
  public virtual DMOFilter Filter
  { 
    get { return __m_VCL_Filter; }
  }
  /* TALDMOEffect.Get_Property(DMOName) */
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Description("User Friendly Name of the DMO effect to be used.")]
  [Browsable( true )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [DefaultValue("")]
  public virtual System.String DMOName
{ 
    // The empty-string default matches the DefaultValue attribute, so an unset name with no handle
    // reads as "".
    get { return __VCL_Getter_DMOName(""); }
    set
    {
      // Without a handle, storage is created on demand. Once storage exists it takes every write,
      // even after a handle appears, until VCL_PopulateFromStorage or VCL_DestroyIntStorage clears
      // it.
      if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null) )
      {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      }
      if( __VCL_TMP_Storage__ != null )
      {
        __VCL_TMP_Storage__.DMOName.Set( value );
        return;
      }
      // Direct native write, reached only when a handle exists and nothing is pending.
      LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_DMOName( Get_Own_Handle(), value );
    }
  }
  /// <summary>
  /// Lookup order is: an assigned pending value, then the native property, then _default_value_. An
  /// unassigned storage slot does not block the native read.
  /// </summary>
  protected string __VCL_Getter_DMOName( string _default_value_ )
  { 
    if( __VCL_TMP_Storage__ != null )
    {
      if( __VCL_TMP_Storage__.DMOName.IsAssigned() )
      {
        return __VCL_TMP_Storage__.DMOName.Get();
      }
    }
    if( Get_Own_Handle() != IntPtr.Zero )
    {
      // The pointer from the native getter goes straight into VCL_GetStringFromInstance_Release
      // and is not kept here.
      return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_DMOName( Get_Own_Handle() ) );
    }
    return _default_value_;
  }
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [DefaultValue((string)null)]
  [Browsable( false )]
  public override Vcl.VclBinaryData InternalData
{ 
    get { return base.InternalData; }
    // Keeps the base behavior and adds attributes: hidden in the property grid yet still
    // serialized, with null as the default.
    set { base.__VCL_SetBinaryDataProperty( value ); }
  }
  public string[] GetDmoNames()
  {
    Ixvotix.IStringArrayList _Result;
// The native method fills an interface-typed list through the out parameter, and
// StringArrayList.GetStrings turns that list into the returned array.
LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_Method_o_GetDmoNames( Get_Own_Handle(), out _Result );
  return StringArrayList.GetStrings( _Result);
  }
  public bool ShowDmoSelectDialog()
  {
    // Returns the native method's bool result as is.
    return LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_Method_o_ShowDmoSelectDialog( Get_Own_Handle() );
  }
  /* TALDMOEffect.VCL_DestroyIntStorage */
  public override void VCL_DestroyIntStorage()
  {
        // Dropping the storage discards any DMOName written before a handle existed and not yet
        // applied.
        __VCL_TMP_Storage__ = null;
    ((Vcl.VclProperty)__m_VCL_Parameters).VCL_DestroyIntStorage();
    ((Vcl.VclProperty)__m_VCL_TimeFormat).VCL_DestroyIntStorage();
    __m_VCL_InputMediaType.VCL_DestroyIntStorage();
    __m_VCL_OutputMediaType.VCL_DestroyIntStorage();
    ((Vcl.VclProperty)__m_VCL_Filter).VCL_DestroyIntStorage();
    base.VCL_DestroyIntStorage();
  }
  /* TALDMOEffect.MakeVCLInstance */
  public override void MakeVCLInstance( bool FromAddRange )
  {
    // Skipped entirely while a designer constructor holds m_InUpdate raised. With FromAddRange
    // false, internal storage is destroyed after re-initialization, which also throws away a
    // pending DMOName.
    if( m_InUpdate == 0 )
    {
      _VCL_InitializeDefaults( false, false );
      if( ! FromAddRange )
      {
        VCL_DestroyIntStorage();
      }
    }
  }

  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
    _LoadVCLLibrary_(); // HACK: This is needed for dynamic packages!
    if( ! Opened )
    {
            // When Opened is true, no native instance is opened here. The third argument is true
            // in design mode or when no update is in progress.
            OpenVcl( "TALDMOEffect", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);
    }
    // Passes Opened = true to the base whatever value this method received.
    base._VCL_InitializeDefaults( FormInitSection, true );
  // Initialization of TALDMOEffect - - - - - - - - - - - - - - - - - - - - - - - -
    {
       // Each block below keeps one order: hold the old wrapper, unlink it as a child, create a
       // fresh default wrapper, then dispose the old one. A repeated call through MakeVCLInstance
       // therefore disposes the wrappers it replaces.
       IDisposable disposable = __m_VCL_Parameters;
       Remove_VCL_Child( __m_VCL_Parameters );
       __m_VCL_Parameters = new DMOParameters( this, "Parameters" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  // Initialization of TALDMOEffect - - - - - - - - - - - - - - - - - - - - - - - -
    {
       IDisposable disposable = __m_VCL_TimeFormat;
       Remove_VCL_Child( __m_VCL_TimeFormat );
       __m_VCL_TimeFormat = new DMOEnvelopeTimeFormat( this, "TimeFormat" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  // Initialization of TALDMOEffect - - - - - - - - - - - - - - - - - - - - - - - -
    {
       IDisposable disposable = __m_VCL_InputMediaType;
       Remove_VCL_Child( __m_VCL_InputMediaType );
       __m_VCL_InputMediaType = new DMOMediaType( this, "InputMediaType" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  // Initialization of TALDMOEffect - - - - - - - - - - - - - - - - - - - - - - - -
    {
       IDisposable disposable = __m_VCL_OutputMediaType;
       Remove_VCL_Child( __m_VCL_OutputMediaType );
       __m_VCL_OutputMediaType = new DMOMediaType( this, "OutputMediaType" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  // Initialization of TALDMOEffect - - - - - - - - - - - - - - - - - - - - - - - -
    {
       IDisposable disposable = __m_VCL_Filter;
       Remove_VCL_Child( __m_VCL_Filter );
    // Filter is the one wrapper bound to a native pointer. With no handle it wraps IntPtr.Zero,
    // and VCL_PopulateFromStorage rebinds it once a handle exists.
    if( Get_Own_Handle() != IntPtr.Zero )
    {
      __m_VCL_Filter = new DMOFilter( this, LocalImports.DMOEffect.ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Filter( Get_Own_Handle() ) );
    }
    else
    {
      __m_VCL_Filter = new DMOFilter( this, IntPtr.Zero );
    }
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  }
}

}
