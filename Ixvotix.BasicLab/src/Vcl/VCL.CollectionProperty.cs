/*
 * Keeps a managed list of typed item wrappers in step with a native collection reached through a
 * handle. Items enter the list by three paths: IntAdd builds and registers a fresh item, PostAdd
 * builds an item from a source item and names it after its position, and IntCollectionNotify
 * reacts to callbacks from the native side. Every path that adds or places an item sets its
 * CollectionOwner to this instance. The m_SelfProcessing flag, shared by Add(item) and
 * IntCollectionNotify, stops callbacks raised during a native add from creating a second wrapper.
 */
using System;
using System.Collections.Generic;

namespace Vcl
{
	public class VclCollectionProperty<_TMP_TYPE_>: VclCollectionBase 
		where _TMP_TYPE_ : VclCollectionItem, new()
	{
		public VclCollectionProperty() {}
        public VclCollectionProperty( IntPtr handle) : base(handle) {}
        public VclCollectionProperty( IVclContainer container): base( container) {}
        public VclCollectionProperty( IVclContainer container, IntPtr handle) : base( container, handle) 
		{
			// Builds wrappers for items that already exist in the native collection behind the
			// handle.
			InitFromHandle();
		}
        public VclCollectionProperty( IVclContainer container, string property_name) : base( container, property_name) {}
        public VclCollectionProperty( IVclContainer container, IntPtr handle, VclCollectionProperty<_TMP_TYPE_> other) : base( container, handle, other)
		{
			InitFromHandle();
			// Runs after InitFromHandle, so the items copied from other come after any wrappers
			// built from the native handle.
			CopyContent( other);
		}
        public VclCollectionProperty( IVclContainer container, string property_name, VclCollectionProperty<_TMP_TYPE_> other) : base( container, property_name, other)
		{
			CopyContent( other);
		}

		protected void InitFromHandle()
		{
			// Wrappers are built only when there is no container or the container itself came from
			// a handle; a zero handle also yields no items.
			if (( m_Container == null ) || m_Container.CreatedFromHandle()) 
			{
				if( m_Handle != IntPtr.Zero ) 
				{
					// Each native element gets one wrapper: a count of 3 means three items are
					// created, populated and registered through PostAdd.
					var count = Collection_Count( m_Handle );
					for( Int32 i = 0; i < count; ++ i )
					{
						_TMP_TYPE_ item = CreateInstance();
                        ((IVclContainer)item).VCL_PopulateStorage( false );
						PostAdd( item );
					}
				}
			}
		}

		public _TMP_TYPE_ Add()
		{
			return IntAdd();
		}

		public new void Add(_TMP_TYPE_ nItem)
		{
			// While this flag is true IntCollectionNotify returns at once, so a notification
			// raised by Collection_Add does not add a wrapper on top of the one PostAdd adds
			// below.
			m_SelfProcessing = true;
			var handle = Get_Own_Handle();
			if (handle != IntPtr.Zero)
				Collection_Add( handle );

            m_SelfProcessing = false;
			// PostAdd appends an item built by CreateInstance(this, name, nItem) with nItem passed
			// as its source, not nItem itself.
			PostAdd( nItem );
		}

        public override void Add( int count)
        {
            for( int i = 0; i < count; ++i )
                IntAdd();
        }

        public void AddRange( _TMP_TYPE_[] values)
        {
            foreach( var item in values )
                Add( item);
        }

        public override VclCollectionItem BaseAdd()
        {
            return IntAdd();
        }

        protected void CopyContent( VclCollectionProperty<_TMP_TYPE_> other)
		{
			foreach( _TMP_TYPE_ item in other)
				Add( item);
		}

		protected virtual _TMP_TYPE_ CreateInstance()
		{
			return new _TMP_TYPE_();
		}

		protected virtual _TMP_TYPE_ CreateInstance( IntPtr CollectionItem)
		{
			return new _TMP_TYPE_();
		}

		protected virtual _TMP_TYPE_ CreateInstance( IVclContainer container, String property_name, _TMP_TYPE_ other)
		{
			return new _TMP_TYPE_();
		}

		protected virtual _TMP_TYPE_ CreateInstance( IVclContainer container, IntPtr handle, _TMP_TYPE_ other)
		{
			return new _TMP_TYPE_();
		}

		public _TMP_TYPE_ GetItem( Int32 index) 
		{
			// Only the upper bound is checked; an index at or past Count returns a new, unattached
			// item instead of throwing.
			if( index < Count )
				return (_TMP_TYPE_)List[ index ];

			return new _TMP_TYPE_();		
		}

		public void SetItem( Int32 index, _TMP_TYPE_ value) 
		{
			// Indexes at or past Count are ignored and the value is not attached.
			if( index < Count ) 
			{
				List[index] = value; 
				value.CollectionOwner = this;
			}
		}

		protected _TMP_TYPE_ InitAdd()
		{
			return CreateInstance();
		}

		protected void Insert( Int32 index,  _TMP_TYPE_ newItem)
		{
			List.Insert( index, newItem);
			newItem.CollectionOwner = this;
		}

		protected _TMP_TYPE_ IntAdd()
		{
			var newItem = CreateInstance();
			List.Add( newItem);
			newItem.CollectionOwner = this;
			// The item is pushed to the native side only after it is in the list and knows its
			// owner.
			newItem.VCLUpdate();
			return newItem;
		}

        public override void IntCollectionNotify(Int32 Action, IntPtr Collection, IntPtr CollectionItem)
		{
			if( m_SelfProcessing )
				return;

			// Notifications for other collections are ignored. Action 0 wraps the given native
			// item and appends it; action 1 finds the first wrapper whose handle matches, clears
			// that handle and removes it.
			if( Collection == Get_Own_Handle() ) 
				switch( Action ) 
				{
					case 0:
						{
							_TMP_TYPE_ item = CreateInstance( CollectionItem);
                            ((IVclContainer)item).VCL_PopulateStorage( false );
							PostAdd( item );
						}

						break;
					case 1:
						for( Int32 i = 0; i < Count; ++ i )
                            if ( ((IVclContainer)GetItem(i)).Get_Own_Handle() == CollectionItem) 
                            {
                                ((IVclContainer)GetItem(i)).Set_Own_Handle( IntPtr.Zero );
                                RemoveAt(i);
                                break;
                            }

                        break;
                }
		}

		protected void PostAdd( _TMP_TYPE_ nItem)
		{
            // The name is the position the item will take: with three items already in the list,
            // the new one is created under the name "3".
            var name = Count.ToString();

            _TMP_TYPE_ newItem = CreateInstance(this, name, nItem);

            List.Add(newItem);
			newItem.CollectionOwner = this;
		}

		public void Remove( _TMP_TYPE_ nItem)
		{
			List.Remove( nItem);
		}

		public void Remove( Int32 nItemIndex)
		{
			// Negative or too-large indexes are ignored rather than passed to RemoveAt.
			if( (nItemIndex >= Count ) || ( nItemIndex < 0 ))
				return;

			RemoveAt( nItemIndex);
		}
	}
}
