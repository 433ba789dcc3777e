/*
 * A typed collection of colour items for the designer's collection editor, built on a generic base
 * that holds the items and does the native work. The CreateInstance overrides tell the base how to
 * build each ColorItem. Each one picks the constructor that fits whether a new buffered item, an
 * existing native item or a copy of another item is needed. The remaining members only narrow the
 * base's API to ColorItem.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Editor("ColorItemsCollectionEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
	public class ColorItems : GPBasicColorItems<ColorItem>
	{
		/// <summary>
		/// Maps the native collection class name to this type in the global map before first use.
		/// </summary>
		static ColorItems()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULColorItems", "Ixvotix.SignalLab.ColorItems" );
		}
		public new static void ____ForceInit____() 
		{
		}
		/// <summary>
		/// The parameterless form produces a buffered item. The handle form wraps an existing
		/// native item and has no buffer.
		/// </summary>
		protected override ColorItem CreateInstance()	{ return new ColorItem(); }
		protected override ColorItem CreateInstance( IntPtr CollectionItem )	{ return new ColorItem( CollectionItem ); }
		protected override ColorItem CreateInstance( Vcl.IVclContainer container, string property_name, ColorItem other )	{ return new ColorItem( container, property_name, other ); }
		protected override ColorItem CreateInstance( Vcl.IVclContainer container, IntPtr handle, ColorItem other )	{ return new ColorItem( container, handle, other ); }

		public ColorItems() {}
		public ColorItems( Vcl.IVclContainer container ) : base(container) {}
		public ColorItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public ColorItems( Vcl.IVclContainer container, string property_name, ColorItems other ) : base( container, property_name, other ) {}
		public ColorItems( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public ColorItems( Vcl.IVclContainer container, IntPtr handle, ColorItems other ) : base( container, handle, other ) {}
		public ColorItems( IntPtr handle ) : base( handle ) {}
		/// <summary>
		/// Hides the base indexer with one typed as ColorItem. Reads and writes go through GetItem
		/// and SetItem.
		/// </summary>
		public new ColorItem this[int  index]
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
		internal new ColorItem IntAdd() { return base.IntAdd(); }
		public void Insert( int index, ColorItem value ) { base.Insert( index, value ); }
		public override void Add( int count ) { base.Add( count ); }
		public new ColorItem Add() { return base.Add(); }
		public void Add( ColorItem value ) { base.Add(value); }
		public void AddRange( ColorItem[] value) { base.AddRange(value); }
		public void Remove( ColorItem value ) { base.Remove(value); }
		public void Remove( int index ) { base.Remove(index); }
		/// <summary>
		/// Looks the item up in the underlying List directly instead of going through a base
		/// method.
		/// </summary>
		public int IndexOf( ColorItem value ) { return this.List.IndexOf( value ); }
	}
}
