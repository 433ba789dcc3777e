// Copies of classes that stand in another file of the core; kept out of the build (see README).

namespace Ixvotix.SignalLab
{
/// <summary>A List derivate class, which encapsulates collections of collection items.</summary>
[System.ComponentModel.Editor("LayerCollectionCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class    LayerCollection : Vcl.VclCollectionProperty<LayerCollectionItem>

	{
  static    LayerCollection()
   {
   Vcl.TGlobalMap.RegisterVclName("TLPLayerCollection", "Ixvotix.SignalLab.LayerCollection");
   }
   new public static void ____ForceInit____()
	  {
	  }
  override     protected LayerCollectionItem CreateInstance()
   {
    return new LayerCollectionItem();
   }

  override     protected LayerCollectionItem CreateInstance(System.IntPtr CollectionItem)
   {
    return new LayerCollectionItem( CollectionItem );
   }

  override     protected LayerCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, LayerCollectionItem other)
   {
    return new LayerCollectionItem( container, property_name, other );
   }

  override     protected LayerCollectionItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, LayerCollectionItem other)
   {
    return new LayerCollectionItem( container, handle, other );
   }

	new   public     LayerCollectionItem this[ int index ] 
	{
		get { return this.GetItem( index ); }
		set { this.SetItem( index, value ); }
	}

	internal LayerCollectionItem IntAdd()
	{
	 return base.IntAdd();
	 }

	public  void Insert( int index, LayerCollectionItem value )
	{
	 base.Insert( index, value );
	 }

	public override  void Add( int count )
	{
	 base.Add( count );
	 }

	new public LayerCollectionItem Add()
	 {
	return base.Add();
	}
	public  void Add( LayerCollectionItem value )
	{
	 base.Add( value );
	 }

	public  void AddRange( LayerCollectionItem[] value )
	{
	 base.AddRange( value );
	 }

	public  void Remove( LayerCollectionItem value )
	{
	 base.Remove( value );
	 }

	new public  void Remove( int index )
	{
	 base.Remove( index );
	 }

	public int IndexOf( LayerCollectionItem value )
	{
	 return List.IndexOf( value);
	 }

	
	//////////  VCL INTERN /////////////////////////////////////////
public LayerCollection() 
{
   }
public LayerCollection(Vcl.IVclContainer container ) : base(container) {
}
public LayerCollection(Vcl.IVclContainer container, string property_name ) : base(container, property_name) {
}
public LayerCollection(Vcl.IVclContainer container, string property_name, LayerCollection other ) : base(container, property_name, other) {
}
public LayerCollection(Vcl.IVclContainer container, System.IntPtr handle ) : base(container, handle) {
}
public LayerCollection(Vcl.IVclContainer container, System.IntPtr handle, LayerCollection other ) : base(container, handle, other) {
}
public LayerCollection(System.IntPtr handle ) : base(handle) {
}
};}
}
