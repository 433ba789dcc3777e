/*
 * Exposes the switch's input channels as a typed collection of QueuedInputItem built on
 * VclCollectionProperty. The static constructor pairs the native class name TVLQueuedInputs with
 * this type in TGlobalMap. The CreateInstance overloads are the factories the base uses to build
 * items from nothing, from a native item handle, or as copies bound to a container. The remaining
 * members forward to the base, using new to give them QueuedInputItem signatures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
	[Editor("QueuedInputsCollectionEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public class QueuedInputs : VclCollectionProperty<QueuedInputItem> 
	{
		#region Constructor
		static QueuedInputs() 
		{
			TGlobalMap.RegisterVclName( "TVLQueuedInputs", "Ixvotix.VideoLab.QueuedInputs");
		}
		
		/// <summary>
		/// Empty on purpose. Calling any static member runs the static constructor first, so this
		/// forces the name registration.
		/// </summary>
		public static void ____ForceInit____() {}
		#endregion Constructor

		#region VCL_Init
		protected override QueuedInputItem CreateInstance()
		{
			return new QueuedInputItem();
		}

		/// <summary>
		/// Wraps an existing native collection item rather than creating a new one.
		/// </summary>
		protected override QueuedInputItem CreateInstance( IntPtr CollectionItem )
		{
			return new QueuedInputItem( CollectionItem );
		}

		/// <summary>
		/// Builds an item bound to the container under property_name, copying from other.
		/// </summary>
		protected override QueuedInputItem	CreateInstance( IVclContainer container, string property_name, QueuedInputItem other	)
		{ 
			return new QueuedInputItem( container, property_name, other );
		}

		protected override QueuedInputItem	CreateInstance( IVclContainer container, IntPtr handle, QueuedInputItem other	)
		{ 
			return new QueuedInputItem( container, handle, other );
		}
		#endregion VCL_Init

		// Properties
		public new QueuedInputItem this[ int index ]
		{
			get 
			{ 
				return( GetItem( index ) ); 
			}
			set 
			{ 
				SetItem( index, value );
			} 
		}

		// Methods
		internal new QueuedInputItem IntAdd() 
		{ 
			return( base.IntAdd() );
		} 
		
		public	void	Insert( int index, QueuedInputItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}
		
		public	new QueuedInputItem Add()
		{
			return( base.Add() );
		}
  
		public	void Add( QueuedInputItem value )
		{
			base.Add( value );
		}
		
		public	void AddRange( QueuedInputItem[] value )
		{
			base.AddRange( value );
		}
		
		public	void Remove( QueuedInputItem value )
		{
			base.Remove( value );
		}
		
		public	void Remove(int index)
		{
			base.Remove( index );
		}
		
		/// <summary>
		/// Searches the base List directly instead of going through a base method.
		/// </summary>
		public	Int32 IndexOf( QueuedInputItem value )
		{
			return( List.IndexOf( value ) );
		}
		// Constructors & Destructors
		public	QueuedInputs() : base()
		{
		}
		
		public	QueuedInputs( IVclContainer container ) : base( container )
		{
		}

		public	QueuedInputs( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public	QueuedInputs( IVclContainer container, string property_name, QueuedInputs other	) : base( container, property_name, other )
		{
		}

		public	QueuedInputs( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public	QueuedInputs( IVclContainer container, IntPtr handle, QueuedInputs other	) : base( container, handle, other )
		{
		}
		
		public	QueuedInputs( IntPtr handle ) : base( handle )
		{
		}
	}
}
