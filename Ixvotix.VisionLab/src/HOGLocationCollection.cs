/*
 * Wraps a native collection of HOG location items as a typed .NET collection. All members forward
 * to the generic `VclCollectionProperty` base. The `CreateInstance` overloads are the hooks the
 * base uses to create items: blank, wrapped around an existing native handle, or copied from
 * another item under a container. The static constructor pairs the native type name with the .NET
 * type name before first use.
 */
namespace Ixvotix.VisionLab
{
  [System.ComponentModel.Editor("HOGLocationCollectionCollectionEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
  public class HOGLocationCollection : Vcl.VclCollectionProperty<Ixvotix.VisionLab.HOGLocationItem>
  {
    static HOGLocationCollection()
    {
      // Registers the native name for this collection type alongside its .NET name; runs once,
      // before any instance or static member is used.
      Vcl.TGlobalMap.RegisterVclName("TVLHOGLocationCollection", "Ixvotix.VisionLab.HOGLocationCollection");
    }
    /// <summary>
    /// Empty by design; calling it forces the static constructor and so the registration.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }

    protected override Ixvotix.VisionLab.HOGLocationItem CreateInstance()
    {
      return new global::Ixvotix.VisionLab.HOGLocationItem();
    }
    /// <summary>
    /// Wraps an item that already exists natively, by handle, instead of creating one.
    /// </summary>
    protected override Ixvotix.VisionLab.HOGLocationItem CreateInstance(System.IntPtr CollectionItem)
    {
      return new global::Ixvotix.VisionLab.HOGLocationItem(CollectionItem);
    }
    /// <summary>
    /// Copy path: attaches the new item to `container` under `property_name` with the content of
    /// `other`.
    /// </summary>
    protected override Ixvotix.VisionLab.HOGLocationItem CreateInstance(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGLocationItem other)
    {
      return new global::Ixvotix.VisionLab.HOGLocationItem(container, property_name, other);
    }
    protected override Ixvotix.VisionLab.HOGLocationItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGLocationItem other)
    {
      return new global::Ixvotix.VisionLab.HOGLocationItem(container, handle, other);
    }
    /// <summary>
    /// Typed indexer hiding the base one; access goes through `GetItem`/`SetItem`.
    /// </summary>
    public new Ixvotix.VisionLab.HOGLocationItem this[ int index ]
    {
      get
      {
        return GetItem( index ); 
      }
      set
      {
        SetItem( index, value );
      }
    }
  /// <summary>
  /// Internal typed append used within the assembly.
  /// </summary>
  internal new Ixvotix.VisionLab.HOGLocationItem IntAdd()
    {
      return base.IntAdd();
    }

    public new void Insert( int index, Ixvotix.VisionLab.HOGLocationItem value )
    {
      base.Insert( index, value );
    }

    public override void Add( int count )
    {
      base.Add( count );
    }

    public new Ixvotix.VisionLab.HOGLocationItem Add()
    {
      return base.Add();
    }

    public void Add( Ixvotix.VisionLab.HOGLocationItem value )
    {
      base.Add( value );
    }
    public void AddRange(Ixvotix.VisionLab.HOGLocationItem[] value)
    {
      base.AddRange(value);
    }

    public void Remove( Ixvotix.VisionLab.HOGLocationItem value )
    {
      base.Remove( value );
    }
    public new void Remove( int index )
    {
      base.Remove( index );
    }
    /// <summary>
    /// Searches the base `List` directly.
    /// </summary>
    public int IndexOf( Ixvotix.VisionLab.HOGLocationItem value )
    {
      return base.List.IndexOf( value );
    }

    public HOGLocationCollection() : 
        base()
    {
    }
    public HOGLocationCollection(Vcl.IVclContainer container) : 
        base(container)
    {
    }
    public HOGLocationCollection(Vcl.IVclContainer container, string property_name) : 
        base(container, property_name)
    {
    }
    public HOGLocationCollection(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGLocationCollection other) : 
        base(container, property_name, other)
    {
    }
    public HOGLocationCollection(Vcl.IVclContainer container, System.IntPtr handle) : 
        base(container, handle)
    {
    }
    /// <summary>
    /// Copy constructor bound to an existing native handle, taking its items from `other`.
    /// </summary>
    public HOGLocationCollection(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGLocationCollection other)
      : 
        base(container, handle, other)
    {
    }
    public HOGLocationCollection(System.IntPtr handle) : 
        base(handle)
    {
    }
  }
}
