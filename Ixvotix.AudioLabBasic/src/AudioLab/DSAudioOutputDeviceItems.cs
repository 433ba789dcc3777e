/*
 * Typed collection of alternative output-device entries built on the VCL collection base. The four
 * CreateInstance overrides are item factories for the base class: a blank item, one around a
 * native item pointer, or one copied from another item under a container. The public members
 * mostly forward to the base with the item type fixed. The Editor attribute names a designer
 * collection editor by string.
 */
using System;
using System.ComponentModel;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Editor(@"DSAudioOutputDeviceItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DSAudioOutputDeviceItems : Vcl.VclCollectionProperty<Ixvotix.AudioLab.DSAudioOutputDeviceItem>
	{
		static DSAudioOutputDeviceItems()
		{
			Vcl.TGlobalMap.RegisterVclName( "TDSAudioOutputDeviceItems", "Ixvotix.AudioLab.DSAudioOutputDeviceItems" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Index rules are whatever GetItem and SetItem enforce.
		/// </summary>
		public Ixvotix.AudioLab.DSAudioOutputDeviceItem this[int index]
		{
			get
			{
				return GetItem(index);
			}
			set
			{
				SetItem( index, value );
			}
		}
		//-----------------------------------------
		protected override Ixvotix.AudioLab.DSAudioOutputDeviceItem CreateInstance()
		{
			return new DSAudioOutputDeviceItem();
		}
		//-----------------------------------------
		protected override Ixvotix.AudioLab.DSAudioOutputDeviceItem CreateInstance(IntPtr CollectionItem)
		{
			return new DSAudioOutputDeviceItem(CollectionItem);
		}
        //-----------------------------------------
        protected override DSAudioOutputDeviceItem CreateInstance(IVclContainer container, string property_name, DSAudioOutputDeviceItem other)
        {
            return new DSAudioOutputDeviceItem(container, property_name, other);
        }
        //-----------------------------------------
        protected override DSAudioOutputDeviceItem CreateInstance(IVclContainer container, IntPtr handle, DSAudioOutputDeviceItem other)
        {
            return new DSAudioOutputDeviceItem(container, handle, other);
        }
        //-----------------------------------------
        internal DSAudioOutputDeviceItem IntAdd()
        {
        	// Internal counterpart of Add() that returns the new item, so only this assembly can
        	// call it.
        	return base.IntAdd();
        }

        public void Insert(int index, Ixvotix.AudioLab.DSAudioOutputDeviceItem value)
        {
			base.Insert( index, value);
        }

		public override void Add(int count)
		{
			base.Add(count);
		}
		
		public Ixvotix.AudioLab.DSAudioOutputDeviceItem Add()
		{
			return base.Add();
		}

        /// <summary>
        /// The Add and Remove overloads that take an item or an index forward unchanged to the
        /// base.
        /// </summary>
        public void Add( Ixvotix.AudioLab.DSAudioOutputDeviceItem value )
        {
     	    base.Add( value );
        }

        public void AddRange( Ixvotix.AudioLab.DSAudioOutputDeviceItem[] value )
        {
       	    base.AddRange( value );
        }

        public void Remove( Ixvotix.AudioLab.DSAudioOutputDeviceItem value)
        {
			base.Remove(value);
        }

        public void Remove( int index)
        {
			base.Remove(index);
        }

        public int IndexOf( Ixvotix.AudioLab.DSAudioOutputDeviceItem value )
        {
 			// Searches the List member directly rather than forwarding to a base method.
 			return List.IndexOf(value);
        }
		//-----------------------------------------
		public DSAudioOutputDeviceItems() : base()
		{
		}

		public DSAudioOutputDeviceItems( IVclContainer container ) : base( container )
		{
		}

		public DSAudioOutputDeviceItems( IVclContainer container, string property_name ) :  base( container, property_name )
		{
		}

		/// <summary>
		/// Overloads that take other hand it to the base as the source to copy from; those that
		/// take handle wrap an existing native collection pointer.
		/// </summary>
		public DSAudioOutputDeviceItems( IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioOutputDeviceItems other ) :
			base( container, property_name, other)
		{
		}

		public DSAudioOutputDeviceItems( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public DSAudioOutputDeviceItems( IVclContainer container, IntPtr handle, Ixvotix.AudioLab.DSAudioOutputDeviceItems other ) :
			base( container, handle, other)
		{
		}

		public DSAudioOutputDeviceItems( IntPtr handle ) : base( handle )
		{
		}

		//-----------------------------------------
	}
}
