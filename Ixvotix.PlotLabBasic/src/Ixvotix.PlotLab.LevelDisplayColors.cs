/*
 * Typed collection of LevelDisplayColor items built on the generic VCL collection property. The
 * base collection calls the CreateInstance overloads to build an item, either with no handle,
 * around an existing native item pointer, or as a copy of another item inside a container. The
 * other members forward to the base with the element type fixed, so callers need no casts. The
 * static constructor registers the native collection class name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.PlotLab
{
	[Editor("LevelDisplayColorsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class LevelDisplayColors : Vcl.VclCollectionProperty<Ixvotix.PlotLab.LevelDisplayColor>
	{
				/// <summary>
				/// Calling this empty method forces the static constructor, and so the name
				/// registration, to run.
				/// </summary>
				static public void ____ForceInit____()
		{
		}

		protected override LevelDisplayColor CreateInstance() 
		{ 
			return new LevelDisplayColor(); 
		}
		/// <summary>
		/// Builds the managed item around a native item pointer that already exists.
		/// </summary>
		protected override LevelDisplayColor CreateInstance( System.IntPtr CollectionItem ) 
		{ 
			return new LevelDisplayColor( CollectionItem ); 
		}
		/// <summary>
		/// Copy factory: the new item takes its settings from other inside the given container.
		/// </summary>
		protected override LevelDisplayColor CreateInstance( Vcl.IVclContainer container, string property_name, LevelDisplayColor other ) 
		{ 
			return new LevelDisplayColor( container, property_name, other ); 
		}
		protected override LevelDisplayColor CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, LevelDisplayColor other ) 
		{ 
			return new LevelDisplayColor( container, handle, other ); 
		}
		/// <summary>
		/// Hides the base indexer; the result of GetItem is cast, so an item of another type would
		/// throw InvalidCastException.
		/// </summary>
		public new Ixvotix.PlotLab.LevelDisplayColor this[int index]
		{
			get	{ return( (Ixvotix.PlotLab.LevelDisplayColor) GetItem( index ) ); }
			set	{ SetItem( index, value ); }
		}
		/// <summary>
		/// Internal shortcut that returns the base's newly added item already typed.
		/// </summary>
		internal new Ixvotix.PlotLab.LevelDisplayColor IntAdd()
		{
			LevelDisplayColor Tmp = base.IntAdd();

			return Tmp;
		}
		public void Insert( int index, LevelDisplayColor value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count ) 
		{ 
			base.Add( count ); 
		}

		public new LevelDisplayColor Add() 
		{ 
			return (LevelDisplayColor)base.Add(); 
		}
		public void Add( LevelDisplayColor value )
		{
			base.Add( value );
		}

		public void AddRange( LevelDisplayColor[] value )
		{
			base.AddRange( value );
		}

		public void Remove( LevelDisplayColor value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the underlying List directly and returns -1 when value is not present.
		/// </summary>
		public int IndexOf( LevelDisplayColor value )
		{
			return( List.IndexOf( value ) );
		}

		static LevelDisplayColors()
		{
			 // Registered once, on first use of the type.
			 Vcl.TGlobalMap.RegisterVclName("TSLLevelDisplayColors", "Ixvotix.PlotLab.LevelDisplayColors"); 
		}

		public LevelDisplayColors():
			base()
		{
		}
		public LevelDisplayColors( Vcl.IVclContainer container ):
			base( container )
		{ 
		}
		public LevelDisplayColors( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{ 
		}
		public LevelDisplayColors( Vcl.IVclContainer container, string property_name, LevelDisplayColors other ):
			base( container, property_name, other )
		{ 
		}
		public LevelDisplayColors( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{ 
		}
		public LevelDisplayColors( Vcl.IVclContainer container, System.IntPtr handle, LevelDisplayColors other ):
			base( container, handle, other )
		{ 
		}
		public LevelDisplayColors( System.IntPtr handle ):
			base( handle )	{ }
	}
}
