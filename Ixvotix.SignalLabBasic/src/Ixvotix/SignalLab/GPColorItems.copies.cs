/*
 * GPBasicColorItems passes each constructor form through to VclCollectionProperty for any item
 * type that has a parameterless constructor. GPColorItems fixes that type to GPColorItem and
 * registers its native name. It supplies the item factories that match GPColorItem's constructors.
 * It also wraps the base list operations with typed signatures, so callers and the designer work
 * with GPColorItem directly.
 */
using System;
using System.Collections.Generic;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab
{
	public class GPBasicColorItems<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_>
        where _TMP_TYPE_ : Vcl.VclCollectionItem, new()
    {
        public  GPBasicColorItems() :
            base()
        {}

        public  GPBasicColorItems( Vcl.IVclContainer container ) :
            base( container )
        {}

        public  GPBasicColorItems( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
        {}

        public  GPBasicColorItems( Vcl.IVclContainer container, string property_name, GPBasicColorItems<_TMP_TYPE_> other ) :
            base( container, property_name, other )
        {}

        public  GPBasicColorItems( Vcl.IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {}

        public  GPBasicColorItems( Vcl.IVclContainer container, System.IntPtr handle, GPBasicColorItems<_TMP_TYPE_> other ) :
            base( container, handle, other )
        {}

        public  GPBasicColorItems( System.IntPtr handle ) :
            base( handle )
        {}

	}

	/// <summary>
	/// The designer resolves the collection editor from this assembly-qualified type name when the
	/// property is edited.
	/// </summary>
	[System.ComponentModel.Editor("GPColorItemsCollectionEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public class GPColorItems : GPBasicColorItems<GPColorItem>
    {
        static GPColorItems()
        {
            // Maps the native collection class name to this managed type.
            TGlobalMap.RegisterVclName("TLPGPColorItems","Ixvotix.SignalLab.GPColorItems");
        }

        public static void ____ForceInit____()
        {}

        protected override GPColorItem CreateInstance()
        {
            // A parameterless item has no handle, so it starts in storage mode and keeps its
            // colour locally.
            return new GPColorItem();
        }
        
        protected override GPColorItem CreateInstance( System.IntPtr CollectionItem )
        {
            // An item built on an existing native handle gets no storage, so its colour is read
            // from and written to the native item straight away.
            return new GPColorItem( CollectionItem );
        }
        
        protected override GPColorItem CreateInstance( IVclContainer container, string property_name, GPColorItem other )
        {
            // Passes the container and the source item through, so the new item copies other's
            // colour and follows the container's storage mode.
            return new GPColorItem( container, property_name, other );
        }

        protected override GPColorItem CreateInstance( IVclContainer container, System.IntPtr handle, GPColorItem other)
        {
            // Passes the handle and the source item to the matching GPColorItem constructor;
            // other's colour is copied through the Color setter.
            return new GPColorItem( container, handle, other);
        }

        public GPColorItem this[ int index ]
        {
            // Typed access over the base's GetItem and SetItem.
            get { return GetItem( index ); }
            set { SetItem( index, value ); }
        }

        /// <summary>
        /// Internal, so only code in this assembly can add items through this path.
        /// </summary>
        internal GPColorItem IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert( int index, GPColorItem value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

        public GPColorItem Add()
        {
            return base.Add();
        }

        public void Add( GPColorItem value )
        {
            base.Add( value );
        }
        
        public void AddRange( GPColorItem[] value )
        {
            base.AddRange( value );
        }

        public void Remove( GPColorItem value )
        {
            base.Remove( value );
        }

        public void Remove( int index )
        {
            base.Remove( index );
        }

        public int IndexOf( GPColorItem value )
        {
            // Searches the base's List directly, with no base wrapper in between.
            return List.IndexOf( value );
        }

        public  GPColorItems() :
            base()
        {}

        public  GPColorItems( IVclContainer container ) :
            base( container )
        {}

        public  GPColorItems( IVclContainer container, string property_name ) :
            base( container, property_name )
        {}

        public  GPColorItems( IVclContainer container, string property_name, GPColorItems other ) :
            base( container, property_name, other )
        {}

        public  GPColorItems( IVclContainer container, System.IntPtr handle ) :
            base( container, handle )
        {}

        public  GPColorItems( IVclContainer container, System.IntPtr handle, GPColorItems other ) :
            base( container, handle, other )
        {}

        public  GPColorItems( System.IntPtr handle ) :
            base( handle )
        {}

	}
}
