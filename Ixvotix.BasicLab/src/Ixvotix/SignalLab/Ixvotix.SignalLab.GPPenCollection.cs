/*
 * Exposes a typed list of pen items over the generic VclCollectionProperty base, which holds the
 * items and mostly just receives forwarded calls from this class. The base calls the
 * CreateInstance overloads whenever it needs a new item. It picks the overload by what it has to
 * build from: nothing, a native item pointer, a container with a property name, or a container
 * with a handle. The typed members hide or wrap the base ones so that callers get
 * GPPenCollectionItem without casts.
 */
using System.Collections.Generic;
using Vcl;

using System;
using System.ComponentModel;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
namespace Ixvotix.SignalLab
{
	[Editor("GPPenCollectionCollectionEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class GPPenCollection : VclCollectionProperty<GPPenCollectionItem>
	{
		/// <summary>
		/// Registers the native collection class name with this type's full name in TGlobalMap
		/// before first use.
		/// </summary>
		static GPPenCollection()
		{
			TGlobalMap.RegisterVclName( "TLPGPPenCollection", "Ixvotix.SignalLab.GPPenCollection" );

		}

		public static new void ____ForceInit____()
		{

		}

		protected override GPPenCollectionItem CreateInstance()
		{
			return new GPPenCollectionItem();
		}

		protected override GPPenCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new GPPenCollectionItem( CollectionItem );
		}

		protected override GPPenCollectionItem CreateInstance( IVclContainer container, string property_name, GPPenCollectionItem other )
		{
			return new GPPenCollectionItem( container, property_name, other );
		}

		protected override GPPenCollectionItem CreateInstance( IVclContainer container, IntPtr handle, GPPenCollectionItem other )
		{
			return new GPPenCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer so that reads and writes are typed as GPPenCollectionItem.
		/// </summary>
		public new GPPenCollectionItem this[int index]
		{
			get
			{
				return base.GetItem( index );
			}
			set
			{
				base.SetItem( index, value );
			}
		}

		internal new GPPenCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, GPPenCollectionItem value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Overrides only to forward the call unchanged to the base.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

		public new GPPenCollectionItem Add()
		{
			return base.Add();
		}

		public void Add( GPPenCollectionItem value )
		{
			base.Add( value );
		}

		public void AddRange( GPPenCollectionItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( GPPenCollectionItem value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Unlike the other members, this searches the base List property directly rather than
		/// calling a base method.
		/// </summary>
		public int IndexOf( GPPenCollectionItem value )
		{
			return List.IndexOf( value );
		}



		public GPPenCollection() : base()
		{
		}


		public GPPenCollection( IVclContainer container ) : base( container )
		{
		}


		public GPPenCollection( IVclContainer container, String property_name ) : base( container, property_name )
		{
		}


		public GPPenCollection( IVclContainer container, String property_name, GPPenCollection other ) : base( container, property_name, other )
		{
		}


		public GPPenCollection( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}


		public GPPenCollection( IVclContainer container, IntPtr handle, GPPenCollection other ) : base( container, handle, other )
		{
		}


		public GPPenCollection( IntPtr handle ) : base( handle )
		{
		}
	}
}
