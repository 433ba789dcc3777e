/*
 * Represents one class of detectable objects, holding its own collection of HOG objects under the
 * property name "Objects". Every constructor calls `_VCL_InitMembers` after the base constructor,
 * so the `Objects` collection always exists once construction finishes. The collection is created
 * either empty or copied from `other`. The setter and `VCLUpdate` replace the collection in the
 * same order: keep the old one, detach it, build the new one, then dispose the old one. Teardown
 * walks down to the child collection first (`VCL_DestroyIntStorge`, `__INT_Disposed`) and then to
 * the base.
 */
namespace Ixvotix.VisionLab
{
  [System.ComponentModel.Description( "Class of detectable objects collection Item." )]
  [System.ComponentModel.ToolboxItem( false )]
  public class HOGDetectObjectClassCollectionItem : BasicDetectObjectClassCollectionItem
  {
    static HOGDetectObjectClassCollectionItem()
    {
      Vcl.TGlobalMap.RegisterVclName( "TVLHOGDetectObjectClassCollectionItem", "Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem" );
    }
    public new static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Owned child collection; replaced wholesale, never reassigned in place, and disposed with
    /// this item.
    /// </summary>
    private Ixvotix.VisionLab.HOGDetectObjectCollection __m_VCL_Objects;
    [System.ComponentModel.Description( "Collection of detectable objects belonging to the class." )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
    [System.ComponentModel.Browsable( true )]
    public virtual Ixvotix.VisionLab.HOGDetectObjectCollection Objects
    {
      get
      {
        return __m_VCL_Objects;
      }
      // The old collection is disposed only after the new one is built from `value`, so assigning
      // the current collection to itself still copies from a live object.
      set
      {
        System.IDisposable a = __m_VCL_Objects;
        Remove_VCL_Child( __m_VCL_Objects );
        __m_VCL_Objects = new global::Ixvotix.VisionLab.HOGDetectObjectCollection( this, "Objects", value );
        Vcl.VclProperty.DisposeElement(ref a);
      }
    }
    /// <summary>
    /// Clears the child's storage before the base's, so the nested collection is handled while this
    /// item is still intact.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
      __m_VCL_Objects.VCL_DestroyIntStorge();
      base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// `container` is accepted but not used here; only `other` decides whether `Objects` starts
    /// empty or as a copy of `other.Objects`.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem other)
    {
      if( other != null )
      {
        __m_VCL_Objects = new Ixvotix.VisionLab.HOGDetectObjectCollection( this, "Objects", other.Objects);
      }
      else
        __m_VCL_Objects = new Ixvotix.VisionLab.HOGDetectObjectCollection( this, "Objects" );
    }
    public HOGDetectObjectClassCollectionItem() : 
        base()
    {
      _VCL_InitMembers(null, null);
    }
    public HOGDetectObjectClassCollectionItem(Vcl.IVclContainer container) : 
        base(container)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGDetectObjectClassCollectionItem(Vcl.IVclContainer container, string property_name) : 
        base(container, property_name)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGDetectObjectClassCollectionItem(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem other) : 
        base(container, property_name, other)
    {
      _VCL_InitMembers(container, other);
    }
    public HOGDetectObjectClassCollectionItem(Vcl.IVclContainer container, System.IntPtr handle) : 
        base(container, handle)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGDetectObjectClassCollectionItem(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem other) : 
        base(container, handle, other)
    {
      _VCL_InitMembers(container, other);
    }
    public HOGDetectObjectClassCollectionItem(System.IntPtr handle) : 
        base(handle)
    {
      _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// Finalizer path: runs the dispose logic with `disposing` false.
    /// </summary>
    ~HOGDetectObjectClassCollectionItem()
    {
      Dispose(false);
    }
    /// <summary>
    /// Passed by reference, so the helper acts on the field itself before the base releases its own
    /// resources.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      Vcl.VclProperty.DisposeElement(ref __m_VCL_Objects);
      base.__INT_Disposed(disposing);
    }
    /// <summary>
    /// After the base refreshes, the collection is replaced with a fresh empty one bound to this
    /// item; any contents of the old one are not copied.
    /// </summary>
    public override void VCLUpdate()
    {
      base.VCLUpdate();
      System.IDisposable a = __m_VCL_Objects;
      Remove_VCL_Child( __m_VCL_Objects );
      __m_VCL_Objects = new global::Ixvotix.VisionLab.HOGDetectObjectCollection( this, "Objects" );
      Vcl.VclProperty.DisposeElement(ref a);
    }
  }
}
