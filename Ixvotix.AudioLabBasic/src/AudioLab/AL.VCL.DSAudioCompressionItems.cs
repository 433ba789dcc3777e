/*
 * A typed collection of audio compression items built on the generic DSCompressionItems base. Its
 * public members forward to the base and cast the results down to DSAudioCompressionItem, so
 * callers get the concrete item type without casting. The four CreateInstance overrides give the
 * generic base concrete items for each way of creating one: parameterless, from a native item
 * handle, or from a container with a property name or handle plus an optional source item. The
 * constructors only forward to the matching base constructors, and the static constructor
 * registers the native class name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The editor is named by a type string in the design assembly, so it is only resolved when a
	/// designer loads it.
	/// </summary>
	[Editor("DSAudioCompressionItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
	public class DSAudioCompressionItems : Ixvotix.AudioLab.DSCompressionItems<Ixvotix.AudioLab.DSAudioCompressionItem>
	{
		static DSAudioCompressionItems()
		{
			// Maps the native collection class name to this managed type once, on first use of the
			// type.
			TGlobalMap.RegisterVclName( "TALDSAudioCompressionItems", "Ixvotix.AudioLab.DSAudioCompressionItems" );
		}
		
		/// <summary>
		/// Calling this empty method forces the static constructor, and with it the registration,
		/// to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
						
        /// <summary>
        /// This indexer hides the base indexer to return the concrete type. The explicit cast
        /// throws InvalidCastException if the slot holds an item of another type.
        /// </summary>
        public new DSAudioCompressionItem this[ int index ]
		{
			get
			{
				return (Ixvotix.AudioLab.DSAudioCompressionItem) GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

        /// <summary>
        /// Internal counterpart of Add() that narrows the base result to the concrete item type.
        /// </summary>
        internal new DSAudioCompressionItem IntAdd()
        {
            return (DSAudioCompressionItem) base.IntAdd();
        }

		public void Insert( int index, DSAudioCompressionItem value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Only forwards to the base method, which adds count new items.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

        /// <summary>
        /// Hides the base Add() so the newly created item comes back already typed.
        /// </summary>
        public new DSAudioCompressionItem Add()
        {
            return (DSAudioCompressionItem) base.Add();
        }

		public void Add( DSAudioCompressionItem value )
		{
			base.Add( value );
		}

		public void AddRange( DSAudioCompressionItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( DSAudioCompressionItem value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the underlying List directly rather than going through a base wrapper.
		/// </summary>
		public int IndexOf( DSAudioCompressionItem value )
		{
			return List.IndexOf( value );
		}

		/// <summary>
		/// The factory used when an item is created with no handle or container.
		/// </summary>
		protected override DSAudioCompressionItem CreateInstance()
		{
			return new DSAudioCompressionItem();
		}

		/// <summary>
		/// Wraps an existing native collection item handle in a managed item.
		/// </summary>
		protected override DSAudioCompressionItem CreateInstance( IntPtr CollectionItem )
		{
			return new DSAudioCompressionItem( CollectionItem );
		}

		/// <summary>
		/// Creates an item bound to a container and property name, built from other when other is
		/// given.
		/// </summary>
		protected override DSAudioCompressionItem CreateInstance( IVclContainer container, string property_name, DSAudioCompressionItem other )
		{
			return new DSAudioCompressionItem( container, property_name, other );
		}

		/// <summary>
		/// Creates an item bound to a container and native handle, built from other when other is
		/// given.
		/// </summary>
		protected override DSAudioCompressionItem CreateInstance( IVclContainer container, IntPtr handle, DSAudioCompressionItem other )
		{
			return new DSAudioCompressionItem( container, handle, other );
		}

		public DSAudioCompressionItems()
		{
		}

		public DSAudioCompressionItems( IVclContainer container ) : base( container )
		{
		}

		public DSAudioCompressionItems( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public DSAudioCompressionItems( IVclContainer container, string property_name, DSAudioCompressionItems other ) : base( container, property_name, other )
		{
		}

		public DSAudioCompressionItems( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public DSAudioCompressionItems( IVclContainer container, IntPtr handle, DSAudioCompressionItems other ) : base( container, handle, other )
		{
		}

        public DSAudioCompressionItems( IntPtr handle ) : base( handle )
		{
		}
	}
}
