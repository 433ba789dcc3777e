/*
 * Defines a typed collection of color items on top of the generic VclCollectionProperty.
 * GPBasicColorItems only forwards its constructors and adds no behavior of its own. GPColorItems
 * fixes the item type to GPColorItem, supplies the item factories, and exposes typed add, insert,
 * remove, lookup and index operations that delegate to the base collection. Its static constructor
 * registers the native collection class name for this type.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.BasicLab
{
	/// <summary>
	/// The new() constraint lets item types be created without arguments; every constructor passes
	/// straight to the base.
	/// </summary>
	public class GPBasicColorItems< _TMP_TYPE_ > : VclCollectionProperty< _TMP_TYPE_ >
		where _TMP_TYPE_ : VclCollectionItem, new()
	{
		public GPBasicColorItems()
			: base()
		{
		}
		public GPBasicColorItems( Vcl.IVclContainer container )
			: base( container )
		{
		}
		public GPBasicColorItems( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
		}
		public GPBasicColorItems( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPBasicColorItems< _TMP_TYPE_ > other )
			: base( container, property_name, other )
		{
		}
		public GPBasicColorItems( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
		}
		public GPBasicColorItems( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPBasicColorItems< _TMP_TYPE_ > other )
			: base( container, handle, other )
		{
		}
		public GPBasicColorItems( System.IntPtr handle )
			: base( handle )
		{
		}
	}
	[System.ComponentModel.Editor("GPColorItemsCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class GPColorItems : GPBasicColorItems< GPColorItem >
	{
		static GPColorItems()
		{
			TGlobalMap.RegisterVclName( "TLPGPColorItems", "Ixvotix.BasicLab.GPColorItems" );
		}
		public static new void ____ForceInit____()
		{
		}
		/// <summary>
		/// Item factories producing a fresh item, an item wrapping an existing native item handle,
		/// or a copy of another item bound to a container.
		/// </summary>
		protected override GPColorItem CreateInstance()
		{
			return new GPColorItem();
		}
		protected override GPColorItem CreateInstance( System.IntPtr CollectionItem )
		{
			return new GPColorItem( CollectionItem );
		}
		protected override GPColorItem CreateInstance( Vcl.IVclContainer container, System.String property_name, GPColorItem other )
		{
			return new GPColorItem( container, property_name, other );
		}
		protected override GPColorItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, GPColorItem other )
		{
			return new GPColorItem( container, handle, other );
		}
		/// <summary>
		/// Internal typed form of the base IntAdd.
		/// </summary>
		internal Ixvotix.BasicLab.GPColorItem IntAdd()
		{
			return base.IntAdd();
		}
		public void Insert( System.Int32 index, Ixvotix.BasicLab.GPColorItem value )
		{
			base.Insert( index, value );
		}
		/// <summary>
		/// Overridden only to forward the count to the base.
		/// </summary>
		public override void Add( System.Int32 count )
		{
			base.Add( count );
		}
		public Ixvotix.BasicLab.GPColorItem Add()
		{
			return base.Add();
		}
		public void Add( Ixvotix.BasicLab.GPColorItem value )
		{
			base.Add( value );
		}
		public void AddRange( Ixvotix.BasicLab.GPColorItem[] value )
		{
			base.AddRange( value );
		}
		public void Remove( Ixvotix.BasicLab.GPColorItem value )
		{
			base.Remove( value );
		}
		public void Remove( System.Int32 index )
		{
			base.Remove( index );
		}
		public System.Int32 IndexOf( Ixvotix.BasicLab.GPColorItem value )
		{
			// Position lookup goes straight to the base collection's List.
			return this.List.IndexOf( value );
		}
		/// <summary>
		/// Hides the base indexer with one typed as GPColorItem, reading through GetItem and
		/// writing through SetItem.
		/// </summary>
		public new Ixvotix.BasicLab.GPColorItem this[ System.Int32 index ]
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
		/// Constructors forward their arguments unchanged to GPBasicColorItems.
		/// </summary>
		public GPColorItems()
			: base()
		{
		}
		public GPColorItems( Vcl.IVclContainer container )
			: base( container )
		{
		}
		public GPColorItems( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
		}
		public GPColorItems( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.GPColorItems other )
			: base( container, property_name, other )
		{
		}
		public GPColorItems( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
		}
		public GPColorItems( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.GPColorItems other )
			: base( container, handle, other )
		{
		}
		public GPColorItems( System.IntPtr handle )
			: base( handle )
		{
		}
	}
}
