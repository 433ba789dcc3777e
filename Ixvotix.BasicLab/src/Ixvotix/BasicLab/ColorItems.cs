/*
 * Provides a typed collection of ColorItem entries on top of GPBasicColorItems. The CreateInstance
 * overrides give the base four ways to build an item, matching the ColorItem constructors. An item
 * can be empty, wrap a native item handle, or be copied from another item with a container and
 * either a property name or a handle. The remaining members narrow the base operations to
 * ColorItem so callers need no casts.
 */
namespace Ixvotix.BasicLab
{
  [System.ComponentModel.Editor("ColorItemsCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
  public class ColorItems : GPBasicColorItems<Ixvotix.BasicLab.ColorItem>
  {
    static ColorItems()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULColorItems", "Ixvotix.BasicLab.ColorItems" );
    }
    
    public static void ____ForceInit____()
    {
    }
    
    protected override Ixvotix.BasicLab.ColorItem CreateInstance()
    {
      // A parameterless ColorItem buffers in its own store, since no handle exists yet.
      return new Ixvotix.BasicLab.ColorItem();
    }
    
    protected override Ixvotix.BasicLab.ColorItem CreateInstance( System.IntPtr CollectionItem )
    {
      // Wraps an existing native item; the new object gets no container and no store, so its reads
      // go straight to native code.
      return new Ixvotix.BasicLab.ColorItem( CollectionItem );
    }
    
    protected override Ixvotix.BasicLab.ColorItem CreateInstance( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.ColorItem other )
    {
      return new Ixvotix.BasicLab.ColorItem( container, property_name, other );
    }
    
    protected override Ixvotix.BasicLab.ColorItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ColorItem other )
    {
      return new Ixvotix.BasicLab.ColorItem( container, handle, other );
    }
    
    /// <summary>
    /// Hides the base indexer with new, so get and set work with ColorItem rather than the base
    /// element type.
    /// </summary>
    public new Ixvotix.BasicLab.ColorItem this[int index]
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
    
    internal new Ixvotix.BasicLab.ColorItem IntAdd()
    {
      return base.IntAdd();
    }
    
    public void Insert( int index, Ixvotix.BasicLab.ColorItem value )
    {
      base.Insert( index, value );
    }
    
    public override void Add( int count )
    {
      base.Add( count );
    }
    
    public new Ixvotix.BasicLab.ColorItem Add()
    {
      return base.Add();
    }
    
    public void Add( Ixvotix.BasicLab.ColorItem value )
    {
      base.Add( value );
    }
    
    public void AddRange( Ixvotix.BasicLab.ColorItem[] value )
    {
      base.AddRange( value );
    }
    
    public void Remove( Ixvotix.BasicLab.ColorItem value )
    {
      base.Remove( value );
    }
    
    public void Remove( int index )
    {
      base.Remove( index );
    }
    
    public int IndexOf( Ixvotix.BasicLab.ColorItem value )
    {
      // Searches the base List directly rather than going through another overload.
      return List.IndexOf( value );
    }
    
    public ColorItems() : base()
    {
    }
    
    public ColorItems( Vcl.IVclContainer container ) : base( container )
    {
    }
    
    public ColorItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
    }
    
    public ColorItems( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.ColorItems other ) : base( container, property_name, other )
    {
    }
    
    public ColorItems( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
    }
    
    public ColorItems( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ColorItems other ) : base( container, handle, other )
    {
    }
    
    public ColorItems( System.IntPtr handle ) : base( handle )
    {
    }
  }
}
