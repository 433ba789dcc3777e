/*
 * Exposes a HOG-based object detector as a designer-visible component that owns a collection of
 * object classes. Every construction path except the protected one goes through
 * `_VCL_InitializeDefaults`. That method opens the native object by name, lets the base
 * initialise, and then swaps in a fresh `ObjectClasses` collection bound to this component. The
 * counters `m_InUpdate` and `m_InLayerUpdate` are raised around some of these calls. `m_InUpdate`
 * changes both `MakeVCLInstance` and a flag passed to `OpenVcl`. Disposal and storage teardown
 * reach the `ObjectClasses` child before the base.
 */
namespace Ixvotix.VisionLab
{
  [System.ComponentModel.Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
  [System.ComponentModel.ToolboxItem( true )]
  [System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VisionLab.HOGDetectObjects.bmp" )]
  [System.ComponentModel.Description("Detects objects by using Histogram Oriented Gradients.")]
  [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  public class HOGDetectObjects : BasicObjectsDetector
  {
    static HOGDetectObjects()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLHOGDetectObjects", "Ixvotix.VisionLab.HOGDetectObjects");
    }
    public new static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Owned child collection of object classes, created in `_VCL_InitializeDefaults` and disposed
    /// in `__INT_Disposed`.
    /// </summary>
    private Ixvotix.VisionLab.HOGDetectObjectClassCollection __m_VCL_ObjectClasses;
    [System.ComponentModel.Description("Collection of classes of objects to be detected.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
    public virtual Ixvotix.VisionLab.HOGDetectObjectClassCollection ObjectClasses
    {
      get
      {
        return __m_VCL_ObjectClasses;
      }
      // The new collection copies from `value` before the old one is disposed, so self-assignment
      // still reads from a live collection.
      set
      {
        System.IDisposable a = __m_VCL_ObjectClasses;
        Remove_VCL_Child( __m_VCL_ObjectClasses );
        __m_VCL_ObjectClasses = new global::Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses", value );
        Vcl.VclProperty.DisposeElement(ref a);
      }
    }
    public override void VCL_DestroyIntStorge()
    {
      __m_VCL_ObjectClasses.VCL_DestroyIntStorge();
      base.VCL_DestroyIntStorge();
    }
    /// <summary>
    /// Does nothing while `m_InUpdate` is non-zero. Otherwise it reinitialises defaults and, unless
    /// it is called from an add-range, also clears internal storage.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults( false, false );
        if( !FromAddRange )
          VCL_DestroyIntStorge();
      }
    }


    /// <summary>
    /// Passes `from_default` true to the base and initialises without a form-init section.
    /// </summary>
    public HOGDetectObjects() : 
        base(null, null, true)
    {
      _VCL_InitializeDefaults(false, false);
    }
    /// <summary>
    /// `m_InUpdate` is raised around initialisation; if it was 0 it is 1 during the call, so the
    /// `OpenVcl` flag depends on `m_FromDesignMode` alone. `FormInitSection` is true only when
    /// `root` is non-null.
    /// </summary>
    public HOGDetectObjects(System.ComponentModel.IComponent root) : 
        base(null, root, false)
    {
      m_InUpdate++;
      _VCL_InitializeDefaults((root != null), false);
      m_InUpdate--;
    }
    public HOGDetectObjects(System.ComponentModel.IContainer container) : 
        base(container, null, false)
    {
      m_InUpdate++;
      _VCL_InitializeDefaults((container != null), false);
      m_InUpdate--;
    }
    /// <summary>
    /// Lets the caller choose the form-init section directly, without raising any counter.
    /// </summary>
    public HOGDetectObjects(bool FormInitSection) : 
        base(null, null, false)
    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }
    public HOGDetectObjects(System.ComponentModel.IComponent root, bool FormInitSection) : 
        base(null, root, false)
    {
      m_InLayerUpdate++;
      _VCL_InitializeDefaults((root != null), false);
      m_InLayerUpdate--;
    }
    /// <summary>
    /// Protected path that skips `_VCL_InitializeDefaults` entirely, leaving `ObjectClasses` unset
    /// until a derived type initialises it.
    /// </summary>
    protected HOGDetectObjects(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
        base(container, root, from_default)
    {
    }
    private static System.IntPtr _LoadVCLLibrary_()
    {
      return Ixvotix.VisionLab.Package.Get_Package();
    }
    /// <summary>
    /// `Opened` true skips `OpenVcl`. The base call always receives true, so it takes the native
    /// object as already opened.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      // The returned package handle is discarded; the call is made for its effect before the
      // native object is opened.
      Ixvotix.VisionLab.Package.Get_Package();
      if(!Opened)
        OpenVcl( "TVLHOGDetectObjects", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
      base._VCL_InitializeDefaults(FormInitSection, true);
      // The collection is rebuilt after the base initialises, so it is bound to the native object
      // that now exists; the old one is detached and then disposed.
      System.IDisposable a = __m_VCL_ObjectClasses;
      Remove_VCL_Child( __m_VCL_ObjectClasses );
      __m_VCL_ObjectClasses = new global::Ixvotix.VisionLab.HOGDetectObjectClassCollection( this, "ObjectClasses" );
      Vcl.VclProperty.DisposeElement(ref a);
    }
    ~HOGDetectObjects()
    {
      Dispose(false);
    }
    /// <summary>
    /// Disposes the owned class collection first, then lets the base release its own resources.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      Vcl.VclProperty.DisposeElement(ref __m_VCL_ObjectClasses);
      base.__INT_Disposed(disposing);
    }
  }
}
