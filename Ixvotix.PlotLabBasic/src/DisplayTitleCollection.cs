/*
 * Typed collection of extra display titles built on the generic VclCollectionProperty. The
 * CreateInstance overloads are factory hooks that build items in four ways: with no arguments,
 * from a native item handle, or as a copy under a container by property name or by handle. The
 * public members forward to the base class with the item type fixed to DisplayTitleCollectionItem,
 * so callers get typed access. IndexOf searches List directly.
 */
namespace Ixvotix.PlotLab
{
	[System.ComponentModel.Editor("DisplayTitleCollectionCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DisplayTitleCollection : Vcl.VclCollectionProperty< Ixvotix.PlotLab.DisplayTitleCollectionItem >
	{

		#region Class init
		#pragma warning disable 1591
		public static void ____ForceInit____()
		{
		}
		static  DisplayTitleCollection()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLDisplayTitleCollection", "Ixvotix.PlotLab.DisplayTitleCollection");
		}
		#pragma warning restore 1591
		#endregion

		#region VCL: item creating
		/// <summary>
		/// Builds an empty item with a new default title.
		/// </summary>
		protected override Ixvotix.PlotLab.DisplayTitleCollectionItem CreateInstance()
		{
			return new Ixvotix.PlotLab.DisplayTitleCollectionItem();
		}
		/// <summary>
		/// Wraps an existing native collection item given by its handle.
		/// </summary>
		protected override Ixvotix.PlotLab.DisplayTitleCollectionItem CreateInstance( System.IntPtr CollectionItem )
		{
			return new Ixvotix.PlotLab.DisplayTitleCollectionItem( CollectionItem );
		}
		/// <summary>
		/// Builds an item under container, copying the title from other when it is non-null.
		/// </summary>
		protected override Ixvotix.PlotLab.DisplayTitleCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.DisplayTitleCollectionItem other )
		{
			return new Ixvotix.PlotLab.DisplayTitleCollectionItem( container, property_name, other );
		}
		protected override Ixvotix.PlotLab.DisplayTitleCollectionItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.DisplayTitleCollectionItem other )
		{
			return new Ixvotix.PlotLab.DisplayTitleCollectionItem( container, handle, other );
		}
		#endregion

		#region VCL: collection methods
		/// <summary>
		/// Typed indexer over the base GetItem and SetItem.
		/// </summary>
		public DisplayTitleCollectionItem this[int index] { get { return GetItem( index ); } set { SetItem( index, value ); } }
		/// <summary>
		/// Internal typed access to the base IntAdd.
		/// </summary>
		internal DisplayTitleCollectionItem IntAdd() { return base.IntAdd(); }
		public void Insert(int index, Ixvotix.PlotLab.DisplayTitleCollectionItem value)
		{
			base.Insert(index, value);
		}
		/// <summary>
		/// Adds count items through the base class.
		/// </summary>
		public override void Add(int count)
		{
			base.Add(count);
		}
		/// <summary>
		/// Adds one item and returns it, so the caller can set its Title.
		/// </summary>
		public Ixvotix.PlotLab.DisplayTitleCollectionItem Add()
		{
			return base.Add();
		}
		public void Add(Ixvotix.PlotLab.DisplayTitleCollectionItem value)
		{
			base.Add(value);
		}
		public void AddRange(Ixvotix.PlotLab.DisplayTitleCollectionItem[] value)
		{
			base.AddRange(value);
		}
		public void Remove(Ixvotix.PlotLab.DisplayTitleCollectionItem value)
		{
			base.Remove(value);
		}
		public void Remove(int index)
		{
			base.Remove(index);
		}
		public int IndexOf(Ixvotix.PlotLab.DisplayTitleCollectionItem value)
		{
			// Searches List directly rather than going through a base helper.
			return List.IndexOf(value);
		}
		#endregion

		#region VCL: Constructor

		public DisplayTitleCollection() : base()
		{
		}

		public DisplayTitleCollection( Vcl.IVclContainer container ) : base( container )
		{
		}
		public DisplayTitleCollection( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		/// <summary>
		/// Copy constructor; the base class receives other cast to the generic collection type.
		/// </summary>
		public DisplayTitleCollection( Vcl.IVclContainer container, string property_name, DisplayTitleCollection other ) : base( container, property_name, (Vcl.VclCollectionProperty<DisplayTitleCollectionItem>)other )
		{
		}
		public DisplayTitleCollection( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public DisplayTitleCollection( Vcl.IVclContainer container, System.IntPtr handle, DisplayTitleCollection other ) : base( container, handle, (Vcl.VclCollectionProperty<DisplayTitleCollectionItem>)other )
		{
		}
		public DisplayTitleCollection( System.IntPtr handle ) : base( handle )
		{
		}
		#endregion
	}
}
