/*
 * Wraps a native collection of object-class items as a typed .NET collection for the HOG detector.
 * Each public member passes straight to the generic `VclCollectionProperty` base, and the
 * `CreateInstance` overloads are the factory hooks the base calls whenever it needs a new item.
 * These range from a blank item, to one bound to an existing native handle, to one copied from
 * another item under a container. The static constructor registers the native and .NET type names
 * as a pair before any instance exists.
 */
namespace Ixvotix.VisionLab
{
  /// <summary>
  /// The attribute names the design-time editor assembly by string, so the editor type is only
  /// loaded when a designer asks for it.
  /// </summary>
  [System.ComponentModel.Editor("HOGDetectObjectClassCollectionCollectionEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
  public class HOGDetectObjectClassCollection : Vcl.VclCollectionProperty<Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem>
  {
    /// <summary>
    /// Passes the native class name and the full .NET type name to `TGlobalMap` as a pair. Because
    /// the class declares an explicit static constructor, this runs before the first instance is
    /// created or any static member is used.
    /// </summary>
    static HOGDetectObjectClassCollection()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLHOGDetectObjectClassCollection", "Ixvotix.VisionLab.HOGDetectObjectClassCollection");
    }
    /// <summary>
    /// Left empty on purpose: calling it is a static member access, which forces the static
    /// constructor (and so the name registration) to run at a chosen moment.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }

    protected override Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem CreateInstance()
    {
      return new global::Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem();
    }
    /// <summary>
    /// Wraps an item that already exists on the native side, identified by its handle, rather than
    /// creating a new one.
    /// </summary>
    protected override Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem CreateInstance(System.IntPtr CollectionItem)
    {
      return new global::Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem(CollectionItem);
    }
    /// <summary>
    /// Used when an item must be copied: the new item is attached to `container` under
    /// `property_name` and takes its content from `other`.
    /// </summary>
    protected override Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem CreateInstance(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem other)
    {
      return new global::Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem(container, property_name, other);
    }
    protected override Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem other)
    {
      return new global::Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem(container, handle, other);
    }
    /// <summary>
    /// Hides the base indexer so callers get the concrete item type without a cast; reads and
    /// writes go through the base `GetItem`/`SetItem`.
    /// </summary>
    public new Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem this[ int index ]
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
  /// Internal only: appends an item through the base and returns it typed, for code within the
  /// assembly.
  /// </summary>
  internal new Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem IntAdd()
    {
      return base.IntAdd();
    }

    public new void Insert( int index, Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem value )
    {
      base.Insert( index, value );
    }

    public override void Add( int count )
    {
      base.Add( count );
    }

    public new Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem Add()
    {
      return base.Add();
    }

    public void Add( Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem value )
    {
      base.Add( value );
    }
    public void AddRange(Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem[] value)
    {
      base.AddRange(value);
    }

    public void Remove( Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem value )
    {
      base.Remove( value );
    }
    public new void Remove( int index )
    {
      base.Remove( index );
    }
    /// <summary>
    /// Looks up the position in the base `List` rather than through a native call.
    /// </summary>
    public int IndexOf( Ixvotix.VisionLab.HOGDetectObjectClassCollectionItem value )
    {
      return base.List.IndexOf( value );
    }

    public HOGDetectObjectClassCollection() : 
        base()
    {
    }
    public HOGDetectObjectClassCollection(Vcl.IVclContainer container) : 
        base(container)
    {
    }
    public HOGDetectObjectClassCollection(Vcl.IVclContainer container, string property_name) : 
        base(container, property_name)
    {
    }
    /// <summary>
    /// Copy constructor: attaches to `container` under `property_name` and takes its items from
    /// `other`.
    /// </summary>
    public HOGDetectObjectClassCollection(Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.HOGDetectObjectClassCollection other) : 
        base(container, property_name, other)
    {
    }
    public HOGDetectObjectClassCollection(Vcl.IVclContainer container, System.IntPtr handle) : 
        base(container, handle)
    {
    }
    public HOGDetectObjectClassCollection(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.HOGDetectObjectClassCollection other)
      : 
        base(container, handle, other)
    {
    }
    /// <summary>
    /// Binds to an existing native collection by handle, with no container.
    /// </summary>
    public HOGDetectObjectClassCollection(System.IntPtr handle) : 
        base(handle)
    {
    }
  }
}
