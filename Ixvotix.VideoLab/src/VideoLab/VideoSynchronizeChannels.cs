/*
 * Typed collection of synchronization channels layered over VclCollectionProperty. The base does
 * the storage and native work, while this class supplies item factories and typed forwarding
 * members. The CreateInstance overloads produce items in four ways: empty, wrapped around an
 * existing native item handle, or copied from another item under a container by property name or
 * by handle. The static constructor registers the native collection name, and ____ForceInit____
 * triggers it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
/* TVLVideoSynchronizeChannels */

[Editor("VideoSynchronizeChannelsCollectionEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor ))]
public class VideoSynchronizeChannels : VclCollectionProperty< VideoSynchronizeChannel >
{
	/// <summary>
	/// Yields a new item that has no native handle.
	/// </summary>
	protected override VideoSynchronizeChannel CreateInstance()
	{
		return new VideoSynchronizeChannel();
	}

	/// <summary>
	/// Wraps an existing native collection item handle in a new managed item.
	/// </summary>
	protected override VideoSynchronizeChannel CreateInstance( IntPtr CollectionItem )
	{
		return new VideoSynchronizeChannel( CollectionItem );
	}

	/// <summary>
	/// Copies other into a new item attached to container under property_name. The handle overload
	/// below does the same against a native handle.
	/// </summary>
	protected override VideoSynchronizeChannel CreateInstance( IVclContainer container, string property_name, VideoSynchronizeChannel other )
	{
		return new VideoSynchronizeChannel( container, property_name, other );
	}

	protected override VideoSynchronizeChannel CreateInstance( IVclContainer container, IntPtr handle, VideoSynchronizeChannel other )
	{
		return new VideoSynchronizeChannel( container, handle, other );
	}

	/// <summary>
	/// Typed access that goes through the base GetItem and SetItem; checking the index is left to
	/// those.
	/// </summary>
	public VideoSynchronizeChannel this[ int index ]
	{
		get { return GetItem( index ); }
		set	{ SetItem( index, value ); }
	}

	/// <summary>
	/// Internal typed shortcut to the base IntAdd.
	/// </summary>
	internal VideoSynchronizeChannel IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert( int index, VideoSynchronizeChannel value )
	{
		base.Insert( index, value);
	}

	public VideoSynchronizeChannels(): base()
	{
	}

	public VideoSynchronizeChannels( IVclContainer container ):
		base( container )
	{
	}

	public VideoSynchronizeChannels( IVclContainer container, string property_name ):
		base( container, property_name )
	{
	}
	
	public VideoSynchronizeChannels( IVclContainer container, string property_name, VideoSynchronizeChannels other ):
		base( container, property_name, other )
	{
	}

	public VideoSynchronizeChannels( IVclContainer container, IntPtr handle ):
		base( container, handle )
	{
	}
	
	public VideoSynchronizeChannels( IVclContainer container, IntPtr handle, VideoSynchronizeChannels other ):
		base( container, handle, other )
	{
	}

	public VideoSynchronizeChannels( IntPtr handle ):
		base( handle )
	{
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	public VideoSynchronizeChannel Add()
	{
		return base.Add();
	}

	public void Add( VideoSynchronizeChannel value )
	{
		base.Add( value );
	}

	public void AddRange( VideoSynchronizeChannel[] value )
	{
		base.AddRange( value );
	}

	public void Remove( VideoSynchronizeChannel value )
	{
		base.Remove( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	/// <summary>
	/// Answers from the base List, not from a native query.
	/// </summary>
	public int IndexOf( VideoSynchronizeChannel value )
	{
		return List.IndexOf( value );
	}

	static VideoSynchronizeChannels()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVideoSynchronizeChannels", "Ixvotix.VideoLab.VideoSynchronizeChannels" );
	}

	public static void ____ForceInit____()
	{
	}
}
}
