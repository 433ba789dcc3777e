/*
 * A typed collection of CaptionCollectionItem objects used for a caption's additional captions.
 * The generic base does the work. The CreateInstance overrides tell it how to build an item:
 * empty, around an existing native item, or as a copy of another item. The remaining members hide
 * or wrap base members with versions typed to CaptionCollectionItem, so callers need no casts.
 */
using System;
using System.ComponentModel;

namespace Ixvotix
{
namespace SignalLab
{
    [Editor("CaptionCollectionCollectionEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public class CaptionCollection : Vcl.VclCollectionProperty<CaptionCollectionItem>
	{
        static CaptionCollection()
        {
            Vcl.TGlobalMap.RegisterVclName("TULCaptionCollection", "Ixvotix.SignalLab.CaptionCollection");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Used when a new item with no native counterpart is needed.
        /// </summary>
        protected override CaptionCollectionItem CreateInstance()
        {
            return( new CaptionCollectionItem() );
        }

        /// <summary>
        /// Wraps an existing native collection item, identified by its handle.
        /// </summary>
        protected override CaptionCollectionItem CreateInstance(IntPtr CollectionItem)
        {
            return( new CaptionCollectionItem( CollectionItem ) ); 
        }

        /// <summary>
        /// Copy overloads: the new item is parented to container and takes its settings from other.
        /// </summary>
        protected override CaptionCollectionItem CreateInstance(Vcl.IVclContainer container, string property_name, CaptionCollectionItem other) 
        {
            return( new CaptionCollectionItem(container, property_name, other ) );
        }

        protected override CaptionCollectionItem CreateInstance(Vcl.IVclContainer container, IntPtr handle, CaptionCollectionItem other) 
        {
            return( new CaptionCollectionItem(container, handle, other) );
        }

		/// <summary>
		/// Hides the base indexer so callers get a CaptionCollectionItem directly; reads go through
		/// GetItem and writes through SetItem.
		/// </summary>
		public new CaptionCollectionItem this[int index]
		{
			get
			{			
				return GetItem(index);
			}
			set
			{
				SetItem(index, value);
			}
		}

        /// <summary>
        /// Returns the item the base added, cast to the item type.
        /// </summary>
        internal new CaptionCollectionItem IntAdd()
        {
            return( CaptionCollectionItem )base.IntAdd();
        }

		public new void Insert(int index, CaptionCollectionItem value)
		{
			base.Insert ( index, value );
		}

        public override void Add( int count )
        {
            base.Add( count );
        }

        /// <summary>
        /// Public counterpart of IntAdd; the new item comes back already cast to
        /// CaptionCollectionItem.
        /// </summary>
        public new CaptionCollectionItem Add()
        {
            return( CaptionCollectionItem )base.Add();
        }

		public void Add(CaptionCollectionItem value)
		{
			base.Add(value);
		}

		public void AddRange(CaptionCollectionItem[] value)
		{
			base.AddRange(value);
		}

		public void Remove(CaptionCollectionItem value)
		{
			base.Remove(value);
		}

		public new void Remove(int index)
		{
			base.Remove( index );
		}

		/// <summary>
		/// Delegates to the inherited List, so the result follows that list's IndexOf rules.
		/// </summary>
		public int IndexOf(CaptionCollectionItem value)
		{
			return(List.IndexOf(value));
		}

		public CaptionCollection() : base()
		{
		}

        public CaptionCollection(Vcl.IVclContainer container) : base(container)
		{
		}

        public CaptionCollection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}

        public CaptionCollection(Vcl.IVclContainer container, string property_name, CaptionCollection other) : base(container, property_name, other)
		{
		}

        public CaptionCollection(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

        public CaptionCollection(Vcl.IVclContainer container, IntPtr handle, CaptionCollection other) : base(container, handle, other)
		{
		}

        public CaptionCollection(IntPtr handle) : base(handle)
		{
		}
	}
}
}
