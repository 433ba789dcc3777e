/*
 * Typed collection of DetectedObjectDrawCollectionItem entries layered on
 * Vcl.VclCollectionProperty. The four CreateInstance overrides supply items to the base
 * collection: fresh ones, ones wrapping an existing native item pointer, and ones copied from
 * another item under a container. The remaining public members are typed pass-throughs that narrow
 * the base list operations to this item type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Vcl;
using OpenWire;


namespace Ixvotix
{
namespace VisionLab
{
	/// <summary>
	/// The designer edits the collection through the named collection editor in the design
	/// assembly.
	/// </summary>
	[Editor("DetectedObjectDrawCollectionCollectionEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public class
	DetectedObjectDrawCollection : Vcl.VclCollectionProperty
	<
		DetectedObjectDrawCollectionItem
	>
	{
		/// <summary>
		/// Maps the native collection class name to this type in the Vcl global map.
		/// </summary>
		static DetectedObjectDrawCollection()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDetectedObjectDrawCollection", "Ixvotix.VisionLab.DetectedObjectDrawCollection" );
		}

		public static void ____ForceInit____()
		{ 
		}
		
		protected override DetectedObjectDrawCollectionItem CreateInstance()
		{
			return new DetectedObjectDrawCollectionItem( );
		}

		/// <summary>
		/// Wraps an existing native collection item pointer instead of creating a new native item.
		/// </summary>
		protected override DetectedObjectDrawCollectionItem CreateInstance( System.IntPtr CollectionItem)
		{
			return new DetectedObjectDrawCollectionItem( CollectionItem );
		}

		/// <summary>
		/// Builds an item under the given container, copying settings from other; the item's
		/// _VCL_InitMembers decides what is copied.
		/// </summary>
		protected override DetectedObjectDrawCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, DetectedObjectDrawCollectionItem other)
		{
			return new DetectedObjectDrawCollectionItem( container, property_name, other );
		}

		protected override DetectedObjectDrawCollectionItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, DetectedObjectDrawCollectionItem other)
		{
			return new DetectedObjectDrawCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Hides the base indexer so elements come back typed; reads and writes go through GetItem
		/// and SetItem.
		/// </summary>
		public new DetectedObjectDrawCollectionItem this[ int index ]
		{
			get
			{
				return base.GetItem( index ); 
			}
			set
			{
				base.SetItem( index, value );
			}
		}	
			
		/// <summary>
		/// Internal typed pass-through to the base IntAdd.
		/// </summary>
		new internal DetectedObjectDrawCollectionItem IntAdd()
		{
			return base.IntAdd();
		}
		
		public void Insert( int index, DetectedObjectDrawCollectionItem value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Adds count new items through the base implementation.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}
		
		public new DetectedObjectDrawCollectionItem Add()
		{
			return base.Add();
		}

		public void Add( DetectedObjectDrawCollectionItem value )
		{
			base.Add( value );
		}

		public void AddRange( DetectedObjectDrawCollectionItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( DetectedObjectDrawCollectionItem value )
		{
			base.Remove( value );
		}

		public void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List directly.
		/// </summary>
		public int IndexOf( DetectedObjectDrawCollectionItem value )
		{
			return base.List.IndexOf( value );
		}

		public DetectedObjectDrawCollection() : 
			base()
		{
		}
		
		public DetectedObjectDrawCollection( Vcl.IVclContainer container ) : 
			base( container )
		{
		}

		public DetectedObjectDrawCollection( Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
		}
		
		public DetectedObjectDrawCollection( Vcl.IVclContainer container, string property_name, DetectedObjectDrawCollection other) : 
			base( container, property_name, other )
		{
		}
		
		public DetectedObjectDrawCollection( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base( container, handle )
		{
		}
		
		public DetectedObjectDrawCollection( Vcl.IVclContainer container, System.IntPtr handle, DetectedObjectDrawCollection other ) : 
			base( container, handle, other )
		{
		}
		
		/// <summary>
		/// Wraps an existing native collection pointer without a container.
		/// </summary>
		public DetectedObjectDrawCollection( System.IntPtr handle ) : 
			base( handle )
		{
		}
	}
}
}
