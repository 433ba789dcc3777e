/*
 * Implements the designer-editable list of pen entries on top of VclCollectionProperty. Its static
 * constructor registers the native collection class name. The CreateInstance overloads build the
 * item objects the base class requests: empty, around a native handle, or copied from another
 * item. The remaining members expose the base list operations with item-typed signatures.
 */
using System;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// The designer edits this list through the named collection editor instead of the generic one.
	/// </summary>
	[Editor( "GPPenCollectionCollectionEditor, Ixvotix.SignalLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ))]
	public class GPPenCollection : VclCollectionProperty<VclCollectionItem>
	{
		static GPPenCollection()
		{
			// Registers the native collection class name against this type.
			TGlobalMap.RegisterVclName( "TLPGPPenCollection", "Ixvotix.SignalLab.GPPenCollection" );
		}
			
		/// <summary>
		/// Empty; calling it only forces the static constructor, and with it the registration, to
		/// run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Each overload returns a new VclCollectionItem and passes its arguments straight to the
		/// matching VclCollectionItem constructor.
		/// </summary>
		protected override VclCollectionItem CreateInstance()
		{
			return new VclCollectionItem();
		}
		
		protected override VclCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new VclCollectionItem( CollectionItem );
		}

		protected override VclCollectionItem CreateInstance( IVclContainer container, string property_name, VclCollectionItem other )
		{
			return new VclCollectionItem( container, property_name, other );
		}

		protected override VclCollectionItem CreateInstance( IVclContainer container, IntPtr handle, VclCollectionItem other )
		{
			return new VclCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer and forwards to GetItem and SetItem with the same index.
		/// </summary>
		public new VclCollectionItem this[int index] 
		{
			get { return GetItem( index ); }
			set { SetItem( index,	value ); }
		}

		internal new VclCollectionItem IntAdd() 
		{ 
			return base.IntAdd(); 
		}

		public new void Insert( int index, VclCollectionItem value ) 
		{ 
			base.Insert( index, value ); 
		}

		/// <summary>
		/// Forwards the count unchanged to the base Add.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}
	
		public new VclCollectionItem Add() 
		{
		    return base.Add();
		}

		public void Add( VclCollectionItem value ) 
		{
		    base.Add( value );
		}

		
		/// <summary>
		/// Hands the whole array to the base AddRange in one call.
		/// </summary>
		public void AddRange( VclCollectionItem[] value ) 
		{
		    base.AddRange( value );
		}

		public void Remove( VclCollectionItem value )
		{
			base.Remove( value );
		}
	
		public void Remove( int index )
		{
			base.Remove( index );
		}
	
		/// <summary>
		/// Searches the base List directly instead of going through a base method.
		/// </summary>
		public int IndexOf( VclCollectionItem value )
		{
			return List.IndexOf( value );
		}
	
		public GPPenCollection() : base()
		{
		}

		public GPPenCollection( IVclContainer container ) : base( container )
		{
		}

		public GPPenCollection( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public GPPenCollection( IVclContainer container, string property_name, GPPenCollection other ) : base( container, property_name, other )
		{

		}

		public GPPenCollection( IVclContainer container, IntPtr handle ) : base( container, handle, false )
		{
		}
		
		public GPPenCollection( IVclContainer container, IntPtr handle, GPPenCollection other ) : base( container, handle, other )
		{

		}
		
		public GPPenCollection( IntPtr handle ) : base( handle )
		{
		}
	}
}
