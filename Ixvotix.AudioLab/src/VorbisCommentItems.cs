/*
 * Exposes an ordered collection of VorbisCommentItem wrappers. The base collection calls the
 * CreateInstance overrides to build each item for its context: fresh with buffered storage, around
 * an existing native item handle, or as a copy of another item under a container. The indexer,
 * Add, Insert, Remove and AddRange forward to the base, and IndexOf searches its List.
 */
namespace Ixvotix.AudioLab
{
using System;
using Vcl;

[System.ComponentModel.Editor("VorbisCommentItemsCollectionEditor, Ixvotix.AudioLab.Design" ,typeof(System.Drawing.Design.UITypeEditor))]
public class VorbisCommentItems : VclCollectionProperty<VorbisCommentItem>
{
	/// <summary>
	/// Registers the name pair once, before the type is first used.
	/// </summary>
	static VorbisCommentItems()
	{
		TGlobalMap.RegisterVclName( "TALVorbisCommentItems", "Ixvotix.AudioLab.VorbisCommentItems" );
	}
	
	/// <summary>
	/// The body is empty; calling it forces the static constructor to run.
	/// </summary>
	public static new void ____ForceInit____ ()
	{
	}
	
	protected override VorbisCommentItem CreateInstance()
	{
		// The parameterless constructor gives the new item empty buffered storage.
		return new VorbisCommentItem();
	}
	
	protected override VorbisCommentItem CreateInstance( System.IntPtr CollectionItem )
	{
		// Wraps an existing native item, so the new wrapper reads and writes through that handle.
		return new VorbisCommentItem( CollectionItem );
	}
	
	protected override VorbisCommentItem CreateInstance( IVclContainer container, string property_name, VorbisCommentItem other )
	{
		// Copies other's values into the new item through the item's copy rules, buffering them
		// when the container holds storage.
		return new VorbisCommentItem( container, property_name, other );
	}
	
	protected override VorbisCommentItem CreateInstance( IVclContainer container, System.IntPtr handle, VorbisCommentItem other )
	{
		return new VorbisCommentItem( container, handle, other );
	}
	
	public VorbisCommentItem this[int index]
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
     
	internal VorbisCommentItem IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert( int index, VorbisCommentItem value )
	{
		base.Insert( index, value );
	}
	
	public override void Add( int count )
	{
		base.Add( count );
	}
	
	public VorbisCommentItem Add()
	{
		return base.Add();
	}

	public void Add( VorbisCommentItem value )
	{
		base.Add( value );
	}

	public void AddRange( VorbisCommentItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove( VorbisCommentItem value )
	{
		base.Remove( value );
	}
	
	public void Remove( int index )
	{
		base.Remove( index );
	}

	public int IndexOf( VorbisCommentItem value )
	{
		return List.IndexOf( value );
	}	
		
	public VorbisCommentItems() :
		base() {}
	
	public VorbisCommentItems( IVclContainer container ):
		base( container )
	{
	}
	
	public VorbisCommentItems( IVclContainer container, string property_name ):
		base( container, property_name ) {}

	public VorbisCommentItems( IVclContainer container, string property_name, VorbisCommentItems other ):
		base( container, property_name, other ) {}

	public VorbisCommentItems( IVclContainer container, IntPtr handle ):
		base( container, handle ) {}

	public VorbisCommentItems( IVclContainer container, IntPtr handle, VorbisCommentItems other ):
		base( container, handle, other ) {}

	public VorbisCommentItems( IntPtr handle ):
		base( handle ) {}
}
}
