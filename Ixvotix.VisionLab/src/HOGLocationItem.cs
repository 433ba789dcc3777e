/*
 * Represents one location of a training object in an image, held as a `PointProperty` under the
 * name "Position". After the base constructor, every constructor calls `_VCL_InitMembers`, so
 * `Position` is always set once construction ends: blank, or copied from `other.Position`. The
 * setter and `VCLUpdate` replace the point by keeping the old one, detaching it, building the new
 * one, and only then disposing the old one. Teardown reaches the point before the base class.
 */
namespace Ixvotix.VisionLab
{
  [System.ComponentModel.Description( "HOG location collection item." )]
  [System.ComponentModel.ToolboxItem( false )]
  public class HOGLocationItem : Vcl.VclCollectionItem
  {
    static HOGLocationItem()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLHOGLocationItem", "Ixvotix.VisionLab.HOGLocationItem");
    }
    public new static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Owned child point; replaced rather than mutated by the setter and `VCLUpdate`, and disposed
    /// with this item.
    /// </summary>
    private Ixvotix.SignalLab.PointProperty __m_VCL_Position;
    [System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Specifies the position of the training object in the image.")]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.SignalLab.PointProperty Position
    {
      get
      {
        return __m_VCL_Position;
      }
      // Builds the new point from `value` before disposing the old one, so assigning the current
      // point to itself still copies from a live object.
      set
      {
        System.IDisposable a = __m_VCL_Position;
        Remove_VCL_Child( __m_VCL_Position );
        __m_VCL_Position = new global::Ixvotix.SignalLab.PointProperty( this, "Position", value );
        Vcl.VclProperty.DisposeElement(ref a);
      }
    }
    /// <summary>
    /// Clears the point's storage first, then the base's.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
      __m_VCL_Position.VCL_DestroyIntStorge();
      base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Only `other` is consulted; `container` does not affect which point is created.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.VisionLab.HOGLocationItem other)
    {
      if( other != null )
      {
        __m_VCL_Position = new global::Ixvotix.SignalLab.PointProperty( this, "Position", other.Position);
      }
      else
        __m_VCL_Position = new global::Ixvotix.SignalLab.PointProperty( this, "Position" );
    }
    public HOGLocationItem() : 
        base()
    {
      _VCL_InitMembers(null, null);
    }
    public HOGLocationItem(Vcl.IVclContainer container) : 
        base(container)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGLocationItem(Vcl.IVclContainer container, string property_name) : 
        base(container, property_name)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGLocationItem(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGLocationItem other) : 
        base(container, property_name, other)
    {
      _VCL_InitMembers(container, other);
    }
    public HOGLocationItem(Vcl.IVclContainer container, System.IntPtr handle) : 
        base(container, handle)
    {
      _VCL_InitMembers(container, null);
    }
    public HOGLocationItem(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGLocationItem other) : 
        base(container, handle, other)
    {
      _VCL_InitMembers(container, other);
    }
    public HOGLocationItem(System.IntPtr handle) : 
        base(handle)
    {
      _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// Finalizer path: disposes with `disposing` false.
    /// </summary>
    ~HOGLocationItem()
    {
      Dispose(false);
    }
    /// <summary>
    /// The point is released by reference before the base cleans up.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
      base.__INT_Disposed(disposing);
    }
    /// <summary>
    /// After the base refresh, `Position` becomes a fresh default point bound to this item; the
    /// previous coordinates are not carried over.
    /// </summary>
    public override void VCLUpdate()
    {
      base.VCLUpdate();
      System.IDisposable a = __m_VCL_Position;
      Remove_VCL_Child( __m_VCL_Position );
      __m_VCL_Position = new global::Ixvotix.SignalLab.PointProperty( this, "Position" );
      Vcl.VclProperty.DisposeElement(ref a);
    }
  }
}
