/*
 * Keeps a typed list of QueuedInputItem on top of VclCollectionProperty. Each CreateInstance
 * overload builds an item for one of the base class's construction paths: a fresh item, one built
 * from a native item pointer, or a copy of another item placed in a container under a property
 * name or a handle. The indexer and the Add, Insert and Remove members pass through to base, with
 * the item type fixed. The static constructor maps the native name TALQueuedInputs to this type's
 * full name in TGlobalMap.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;

using Vcl;

namespace Ixvotix.AudioLab
{
	[Editor("QueuedInputsCollectionEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class QueuedInputs : VclCollectionProperty<Ixvotix.AudioLab.QueuedInputItem>
	{
		protected override QueuedInputItem CreateInstance()
		{
			return new QueuedInputItem();
		}
		protected override QueuedInputItem CreateInstance( IntPtr CollectionItem )
		{
			return new QueuedInputItem( CollectionItem);
		}

		protected override QueuedInputItem CreateInstance( IVclContainer container, string property_name, QueuedInputItem other )
		{
			return new QueuedInputItem( container, property_name, other );
		}

		protected override QueuedInputItem CreateInstance( IVclContainer container, IntPtr handle, QueuedInputItem other )
		{
			return new QueuedInputItem( container, handle, other );
		}
		/// <summary>
		/// Hides the base indexer so reads and writes are typed as QueuedInputItem; both go through
		/// GetItem and SetItem rather than through List.
		/// </summary>
		new public QueuedInputItem this[int index]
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
		/// <summary>
		/// Internal, so only code in this assembly can create items through the base IntAdd path.
		/// </summary>
		new internal QueuedInputItem IntAdd()
		{
			return base.IntAdd();
		}
		public void Insert( int index, QueuedInputItem value )
		{
			base.Insert( index, value );
		}
		public override void Add( int count )
		{
			base.Add( count );
		}
		public QueuedInputItem Add()
		{
			return base.Add();
		}
		public void Add( QueuedInputItem value )
		{
			base.Add( value );
		}
		public void AddRange( QueuedInputItem[] value )
		{
			base.AddRange( value );
		}
		public void Remove( QueuedInputItem value )
		{
			base.Remove( value );
		}
		public void Remove( int index )
		{
			base.Remove( index );
		}
		/// <summary>
		/// Unlike the other members, this searches base.List directly and returns whatever its
		/// IndexOf reports for an item that is not present.
		/// </summary>
		public int IndexOf( QueuedInputItem value )
		{
			return base.List.IndexOf( value );
		}

		/// <summary>
		/// The empty body is enough: calling any static member forces the static constructor below
		/// to run first, so the name registration happens before this returns.
		/// </summary>
		public static void ____ForceInit____() 
		{
		}

		static QueuedInputs()
		{
			Vcl.TGlobalMap.RegisterVclName("TALQueuedInputs", "Ixvotix.AudioLab.QueuedInputs");
		}
		public QueuedInputs()
		{
		}

		public QueuedInputs( IVclContainer container ) : base( container )
		{
		}

		public QueuedInputs( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public QueuedInputs( Vcl.IVclContainer container, string property_name, QueuedInputs other ) : base( container, property_name, other )
		{
		}

		public QueuedInputs( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public QueuedInputs( IVclContainer container, IntPtr handle, QueuedInputs other ) : base( container, handle, other )
		{
		}
		public QueuedInputs( IntPtr handle ) : base( handle )
		{
		}
	}
}
