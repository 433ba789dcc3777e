/*
 * Typed collection of Y axis items built on the generic collection base. Every method forwards to
 * the base, and its overloads take or return ScopeYAxesCollectionItem instead of a general item
 * type. The CreateInstance overrides supply new items in four ways: empty, wrapping a native item
 * pointer, or copied from another item under a container by property name or by handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.PlotLab
{
	[ Editor("ScopeYAxesCollectionCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
	public class ScopeYAxesCollection : VclCollectionProperty<ScopeYAxesCollectionItem>
	{
		static ScopeYAxesCollection()
		{
			TGlobalMap.RegisterVclName( "TSLScopeYAxesCollection", "Ixvotix.PlotLab.ScopeYAxesCollection" );
		}
		
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Factory overrides that produce items of this collection's type for each way an item can
		/// be created.
		/// </summary>
		protected override ScopeYAxesCollectionItem CreateInstance()
		{
			return new ScopeYAxesCollectionItem();
		}
		
		protected override ScopeYAxesCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new ScopeYAxesCollectionItem( CollectionItem );
		}
		
		protected override ScopeYAxesCollectionItem CreateInstance( IVclContainer container, String property_name, ScopeYAxesCollectionItem other ) 
		{
			return new ScopeYAxesCollectionItem( container, property_name, other );
		}

		protected override ScopeYAxesCollectionItem CreateInstance( IVclContainer container, IntPtr handle, ScopeYAxesCollectionItem other ) 
		{
			return new ScopeYAxesCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer to expose typed items; the getter casts the result of GetItem.
		/// </summary>
		public new ScopeYAxesCollectionItem this[ int index ]
		{
			get
			{
				return (ScopeYAxesCollectionItem)base.GetItem( index );
			}
			set
			{
				base.SetItem( index, value );
			}
		}
		
		/// <summary>
		/// Typed add kept internal, so it is available only inside this assembly.
		/// </summary>
		internal new ScopeYAxesCollectionItem IntAdd()
		{
			return base.IntAdd();
		}
		
		public void Insert( Int32 index, ScopeYAxesCollectionItem value )
		{
			base.Insert( index, value );
		}
		
		public override void Add( Int32 count )
		{
			base.Add( count );
		}
		
		/// <summary>
		/// Returns the newly created item already typed; the Int32 overload above adds count items
		/// instead.
		/// </summary>
		public new ScopeYAxesCollectionItem Add()
		{
			return base.Add();
		}
		
		public void Add( ScopeYAxesCollectionItem value )
		{
			base.Add( value );
		}
		
		public void AddRange( ScopeYAxesCollectionItem[] value )
		{
			base.AddRange( value );
		}
		
		public void Remove( ScopeYAxesCollectionItem value )
		{
			base.Remove( value );
		}
		
		public void Remove( Int32 index )
		{
			base.Remove( index );
		}
		
		/// <summary>
		/// Searches the base's List for the given item and returns its position there.
		/// </summary>
		public Int32 IndexOf( ScopeYAxesCollectionItem value )
		{
			return base.List.IndexOf( value );
		}

		public ScopeYAxesCollection() : base()
		{
		}
		
		public ScopeYAxesCollection( IVclContainer container ) : base( container)
		{
		}
		
		public ScopeYAxesCollection( IVclContainer container, String property_name ) : base( container, property_name )
		{
		}
		
		public ScopeYAxesCollection( IVclContainer container, String property_name, ScopeYAxesCollection other ) : base( container, property_name, other )
		{
		}
		
		public ScopeYAxesCollection( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public ScopeYAxesCollection( IVclContainer container, IntPtr handle, ScopeYAxesCollection other ) : base( container, handle, other )
		{
		}
		
		public ScopeYAxesCollection( IntPtr handle ) : base( handle )
		{
		}
	}
}
