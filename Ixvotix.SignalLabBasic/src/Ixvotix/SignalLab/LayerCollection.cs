/*
 * LayerCollection is a typed collection of LayerCollectionItem built on the generic native-backed
 * collection. Its static constructor registers the native class name against this type's full name
 * in TGlobalMap. The CreateInstance overrides make each creation path in the base class build a
 * LayerCollectionItem with the matching constructor. All other members forward to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Vcl;
using System.Drawing.Drawing2D;


namespace Ixvotix.SignalLab
{
	[
	System.ComponentModel.Editor( "LayerCollectionCollectionEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )
	]
	public class LayerCollection : Vcl.VclCollectionProperty<LayerCollectionItem>
	{
	    static LayerCollection()
	    {
	        // Runs once, before the type is first used, so the name mapping exists before any
	        // instance is built from native data.
	        Vcl.TGlobalMap.RegisterVclName("TLPLayerCollection", "Ixvotix.SignalLab.LayerCollection");
	    }
	
		/// <summary>
		/// Its body is empty, but calling it forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____() { }
		protected override LayerCollectionItem CreateInstance()
		{
			return new LayerCollectionItem();
		}
		/// <summary>
		/// The base version ignores the handle, so this override is what passes the native item
		/// handle to the new item.
		/// </summary>
		protected override LayerCollectionItem CreateInstance( System.IntPtr  CollectionItem )
		{
			return new LayerCollectionItem( CollectionItem );
		}
		/// <summary>
		/// PostAdd calls this with the collection as container, the item's index as its name, and
		/// the item being copied.
		/// </summary>
		protected override LayerCollectionItem CreateInstance( Vcl.IVclContainer container, string  property_name, LayerCollectionItem other )
		{
			return new LayerCollectionItem( container, property_name, other );
		}
		protected override LayerCollectionItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, LayerCollectionItem other )
		{
			return new LayerCollectionItem( container, handle, other );
		}
		/// <summary>
		/// If the index is at or past Count, the getter returns a new item that is not in the list,
		/// and the setter does nothing.
		/// </summary>
		public LayerCollectionItem this[ int index ]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}
		internal LayerCollectionItem IntAdd()
		{
			return base.IntAdd();
		}
		public void Insert( int index, LayerCollectionItem value )
		{
			base.Insert( index, value );
		}
		/// <summary>
		/// Appends count new items by calling IntAdd once for each, so zero or a negative count
		/// adds nothing.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}
		public LayerCollectionItem Add()
		{
			return base.Add();
		}
		public void Add( LayerCollectionItem value )
		{
			base.Add( value );
		}
		public void AddRange( LayerCollectionItem[] value )
		{
			base.AddRange( value );
		}
		public void Remove( LayerCollectionItem value )
		{
			base.Remove( value );
		}
		public void Remove( int index )
		{
			base.Remove( index );
		}
		public int IndexOf( LayerCollectionItem value )
		{
			// Searches the managed list only and returns -1 when the item is not in it.
			return List.IndexOf( value );
		}
		public LayerCollection()
		{
		}
		public LayerCollection( Vcl.IVclContainer container )
			: base( container )
		{
		}
		public LayerCollection( Vcl.IVclContainer container, string  property_name )
			: base( container, property_name )
		{
		}
		public LayerCollection( Vcl.IVclContainer container, string  property_name, LayerCollection other )
			: base( container, property_name, other )
		{
		}
		public LayerCollection( Vcl.IVclContainer container, System.IntPtr  handle )
			: base( container, handle )
		{
		}
		public LayerCollection( Vcl.IVclContainer container, System.IntPtr  handle, LayerCollection other )
			: base( container, handle, other )
		{
		}
		public LayerCollection( System.IntPtr  handle )
			: base( handle )
		{
		}
	}
}
