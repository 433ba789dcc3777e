/*
 * Wraps a native audio compressor component that works through DirectShow. It exposes a collection
 * of compression items, a graph settings object and the underlying filter interface. Construction
 * opens the native instance by its registered class name, then builds fresh Compressions and Graph
 * wrappers. Both setters replace their wrapper with a copy owned by this component. BaseFilter is
 * not cached: each read asks the native object. Disposal releases both wrappers before the base
 * class.
 */
using System;

using System.ComponentModel;

using System.Drawing;





namespace Ixvotix.AudioLab
{
/* TALDSAudioCompressor - Compresses audio using DirectShow. */
  [ToolboxItem(true)]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.DSAudioCompressor.bmp")]
  [Description("Compresses audio using DirectShow.")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class DSAudioCompressor : BasicAudioCompressor
{
  /* TALDSAudioCompressor.Create */
  public DSAudioCompressor() : base(null, null, true)
  {
    // Runtime path: from_default is true and m_InUpdate is not raised around initialization.
    _VCL_InitializeDefaults( false, false );
  }
  /* TALDSAudioCompressor.CreateDesigntime */
  public DSAudioCompressor(System.ComponentModel.IComponent root) : base(null, root, false)
  {
    // Raising m_InUpdate makes MakeVCLInstance skip re-initialization meanwhile, and leaves the
    // OpenVcl flag depending on m_FromDesignMode alone.
    ++m_InUpdate;
    _VCL_InitializeDefaults( root != null, false );
    --m_InUpdate;
  }
  /* TALDSAudioCompressor.CreateDesigntime */
  public DSAudioCompressor(System.ComponentModel.IContainer container) : base(container, null, false)
  {
    ++m_InUpdate;
    _VCL_InitializeDefaults( container != null, false );
    --m_InUpdate;
  }
  /* TALDSAudioCompressor.CreateExternal */
  public DSAudioCompressor(bool FormInitSection) : base(null, null, false)
  {
    _VCL_InitializeDefaults( FormInitSection, false );
  }
  /* TALDSAudioCompressor.CreateDesigntimeExternal */
  public DSAudioCompressor(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
  {
    // Uses m_InLayerUpdate here, so the m_InUpdate checks see that counter unchanged during this
    // initialization.
    ++m_InLayerUpdate;
    _VCL_InitializeDefaults( root != null, false );
    --m_InLayerUpdate;
  }
  protected DSAudioCompressor(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base( container, root, from_default ) {}
  static DSAudioCompressor()
  {
    // Maps the native class name to this type's full name once, before first use. Calling the
    // empty ____ForceInit____ is enough to trigger it.
    Vcl.TGlobalMap.RegisterVclName( "TALDSAudioCompressor", "Ixvotix.AudioLab.DSAudioCompressor" );
  }
  public static void ____ForceInit____()
  {
  }
  private static IntPtr _LoadVCLLibrary_()
  {
    return Package.Get_Package();
  }
  /* TALDSAudioCompressor.Destroy */
~DSAudioCompressor()
  {
    Dispose( false );
  }
  protected override void __INT_Disposed( bool disposing )
  {
    // Both wrappers are released by ref through DisposeElement before the base disposes.
    Vcl.VclProperty.DisposeElement<DSAudioCompressionItems>( ref __m_VCL_Compressions );
    Vcl.VclProperty.DisposeElement<DSGraph>( ref __m_VCL_Graph );
    base.__INT_Disposed( disposing );
  }
  /* TALDSAudioCompressor.Get_Property(Compressions) */
  private DSAudioCompressionItems __m_VCL_Compressions;
  /// <summary>
  /// Content serialization makes the designer write the items of the collection instead of
  /// assigning a new collection object.
  /// </summary>
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
  [Browsable( true )]
  [Description("Desired audio compression.")]
  public virtual DSAudioCompressionItems Compressions
  { 
    get { return __m_VCL_Compressions; }
    set
    {
       // Value is copied into a new collection owned by this component, and the old one is
       // disposed after the swap. Value itself is disposed afterwards, so the passed collection
       // cannot be used again.
       IDisposable disposable = __m_VCL_Compressions;
       Remove_VCL_Child( __m_VCL_Compressions );
       __m_VCL_Compressions = new DSAudioCompressionItems( this, "Compressions", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
(value as Vcl.VclCollectionBase).Dispose();
    }
  }
  /* TALDSAudioCompressor.Get_Property(Graph) */
  private DSGraph __m_VCL_Graph;
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
  [Browsable( true )]
  [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [Description("The DirectShow Graph.")]
  public virtual DSGraph Graph
  { 
    get { return __m_VCL_Graph; }
    set
    {
       // Same copy-then-dispose swap for the graph wrapper; the caller's object is disposed too.
       IDisposable disposable = __m_VCL_Graph;
       Remove_VCL_Child( __m_VCL_Graph );
       __m_VCL_Graph = new DSGraph( this, "Graph", value ); // HACK: Copy Member
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
(value as Vcl.VclProperty).Dispose();
    }
  }
  /* TALDSAudioCompressor.Get_Property(BaseFilter) */
  [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
  [Browsable( false )]
  [Description("IBaseFilter interface of the DirectShow filter.")]
  public virtual DirectShow.IBaseFilter BaseFilter
  { 
    // Each read makes a native call that returns the interface through the out parameter; nothing
    // is cached here.
    get { DirectShow.IBaseFilter result; LocalImports.DSAudioCompressor.ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_BaseFilter( Get_Own_Handle(), out result ); return result; }
  }
  /* TALDSAudioCompressor.VCL_DestroyIntStorage */
  public override void VCL_DestroyIntStorage()
  {
    ((Vcl.VclCollectionBase)__m_VCL_Compressions).VCL_DestroyIntStorage();
    ((Vcl.VclProperty)__m_VCL_Graph).VCL_DestroyIntStorage();
    // Runs after both wrappers have dropped their own internal storage.
    base.VCL_DestroyIntStorage();
  }
  /* TALDSAudioCompressor.MakeVCLInstance */
  public override void MakeVCLInstance( bool FromAddRange )
  {
    // Does nothing while m_InUpdate is raised. Otherwise it rebuilds defaults and, outside
    // AddRange, discards internal storage.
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
            // Skipped when Opened is true. The third argument is true in design mode or when no
            // update is in progress.
            OpenVcl( "TALDSAudioCompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);
    }
    base._VCL_InitializeDefaults( FormInitSection, true );
  // Initialization of TALDSAudioCompressor - - - - - - - - - - - - - - - - - - - - - - - -
    {
       // The old wrapper is unlinked before the new default one is created, and disposed only
       // afterwards; the Graph block below keeps the same order.
       IDisposable disposable = __m_VCL_Compressions;
       Remove_VCL_Child( __m_VCL_Compressions );
       __m_VCL_Compressions = new DSAudioCompressionItems( this, "Compressions" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  // Initialization of TALDSAudioCompressor - - - - - - - - - - - - - - - - - - - - - - - -
    {
       IDisposable disposable = __m_VCL_Graph;
       Remove_VCL_Child( __m_VCL_Graph );
       __m_VCL_Graph = new DSGraph( this, "Graph" );
       Vcl.VclProperty.DisposeElement<IDisposable>( ref disposable );
    }
  }
}

}
