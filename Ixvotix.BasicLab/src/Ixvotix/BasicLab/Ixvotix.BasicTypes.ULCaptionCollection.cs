/*
 * Provides a typed collection of caption items on top of the generic VCL collection property. The
 * CreateInstance overrides give the base each way of making an item: empty, around an existing
 * native item pointer, or copied from another item under a container by property name or by
 * handle. The indexer and the Add, Insert and Remove members add nothing of their own. They call
 * the base and cast results to CaptionCollectionItem, so callers see the concrete type. The static
 * constructor registers the native collection class name for this type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
	[Editor("CaptionCollectionCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class CaptionCollection : Vcl.VclCollectionProperty<CaptionCollectionItem>
	{
		static CaptionCollection()
		{
			TGlobalMap . RegisterVclName ( "TULCaptionCollection", "Ixvotix.BasicLab.CaptionCollection" );
		}

        /// <summary>
        /// Referencing this empty static member is enough to make the static constructor, and so
        /// the registration, run.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
		protected override CaptionCollectionItem CreateInstance()
		{
			return new Ixvotix.BasicLab.CaptionCollectionItem();
		}

		/// <summary>
		/// Wraps an existing native item; the pointer is handed to the item unchanged.
		/// </summary>
		protected override CaptionCollectionItem CreateInstance(System.IntPtr CollectionItem)
		{
			return new Ixvotix.BasicLab.CaptionCollectionItem( CollectionItem );
		}

		protected override CaptionCollectionItem CreateInstance(Vcl.IVclContainer container, System.String property_name, CaptionCollectionItem other)
		{
			return new Ixvotix.BasicLab.CaptionCollectionItem( container, property_name, other );
		}

		protected override CaptionCollectionItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, CaptionCollectionItem other)
		{
			return new Ixvotix.BasicLab.CaptionCollectionItem( container, handle, other );
		}

		public new CaptionCollectionItem this[System.Int32 index]
		{
			get
			{
				// GetItem returns a base-typed item; the cast throws InvalidCastException if a
				// stored item is not a CaptionCollectionItem.
				return (CaptionCollectionItem)(GetItem ( index ));
			}

			set
			{
				SetItem ( index, value );
			}
		}

		/// <summary>
		/// Being internal, only code in this assembly can add an item this way; the new item is
		/// returned cast to the concrete type.
		/// </summary>
		internal new CaptionCollectionItem IntAdd()
		{
			return (CaptionCollectionItem)(base . IntAdd ());
		}

		public new void Insert(System.Int32 index, CaptionCollectionItem value)
		{
			base . Insert ( index, value );
		}

		/// <summary>
		/// Adds count new items through the base. It is an override rather than a hidden member, so
		/// calls made through the base type also land here.
		/// </summary>
		public override void Add(System.Int32 count)
		{
			base . Add ( count );
		}

		public new CaptionCollectionItem Add()
		{
			return (CaptionCollectionItem)(base . Add ());
		}

		public new void Add(CaptionCollectionItem value)
		{
			base . Add ( value );
		}

		public new void AddRange(CaptionCollectionItem[] value)
		{
			base . AddRange ( value );
		}

		public new void Remove(CaptionCollectionItem value)
		{
			base . Remove ( value );
		}

		public new void Remove(System.Int32 index)
		{
			base . Remove ( index );
		}

		/// <summary>
		/// Looks the value up in the base List, so the result follows that list's own ordering and
		/// equality rules.
		/// </summary>
		public int IndexOf(CaptionCollectionItem value)
		{
			return List . IndexOf ( value );
		}

		public CaptionCollection()
		{
		}

		public CaptionCollection( Vcl.IVclContainer container ) : base( container )
		{
		}

		public CaptionCollection( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public CaptionCollection( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.CaptionCollection other ) : base( container, property_name, (Vcl.VclCollectionProperty<Ixvotix.BasicLab.CaptionCollectionItem>)(other) )
		{
		}

		public CaptionCollection( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public CaptionCollection( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.CaptionCollection other ) : base( container, handle, (Vcl.VclCollectionProperty<Ixvotix.BasicLab.CaptionCollectionItem>)(other) )
		{
		}

		public CaptionCollection(IntPtr handle) : base( handle )
		{
		}

	}
}
