/*
 * Holds SystemMixerListCollectionItem objects on top of SystemMixerCollection. The static
 * constructor records a name pair with TGlobalMap when the type is first used. The CreateInstance
 * overrides let the base build list items on each of its construction paths. The public members
 * are thin typed wrappers over base collection operations.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Vcl;
using OpenWire.Proxy;
  
namespace Ixvotix.AudioLab
{
/// <summary>
/// The designer editor is given as a type name string, so it is resolved by name and not referenced
/// here.
/// </summary>
[Editor("SystemMixerListCollectionCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class SystemMixerListCollection : SystemMixerCollection<SystemMixerListCollectionItem>
{
	/// <summary>
	/// Runs once, before the first instance or static call, so the name pair is registered ahead of
	/// any use.
	/// </summary>
	static SystemMixerListCollection()
	{
		TGlobalMap.RegisterVclName( "TALSystemMixerListCollection", "Ixvotix.AudioLab.SystemMixerListCollection" );
	}

	/// <summary>
	/// Calling this empty method only forces the static constructor to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// Each override passes its arguments unchanged to the list item constructor with the same
    /// parameters, so the base never needs the concrete type.
    /// </summary>
    protected override SystemMixerListCollectionItem CreateInstance()
    {
        return new SystemMixerListCollectionItem();
    }
    
    protected override SystemMixerListCollectionItem CreateInstance( IntPtr CollectionItem )
    {
        return new SystemMixerListCollectionItem( CollectionItem );
    }

    protected override SystemMixerListCollectionItem CreateInstance(IVclContainer container, string property_name, SystemMixerListCollectionItem other)
    {
        return new SystemMixerListCollectionItem( container, property_name, other );
    }

    protected override SystemMixerListCollectionItem CreateInstance(IVclContainer container, IntPtr handle, SystemMixerListCollectionItem other)
    {
        return new SystemMixerListCollectionItem( container, handle, other );
    }

    /// <summary>
    /// Replaces the base indexer with one typed to list items, routed through GetItem and SetItem.
    /// </summary>
    public new SystemMixerListCollectionItem this[ int index ]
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
    
    /// <summary>
    /// Typed, assembly-internal pass-through to the base IntAdd.
    /// </summary>
    new internal SystemMixerListCollectionItem IntAdd()
    {
        return base.IntAdd();
    }
    
	public void Insert(int index, SystemMixerListCollectionItem value)
	{
		base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	public new SystemMixerListCollectionItem Add()
	{
        return base.Add();
	}

	public void Add( SystemMixerListCollectionItem value )
	{
		base.Add( value );
	}

	public void AddRange( SystemMixerListCollectionItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove(SystemMixerListCollectionItem value)
	{
		base.Remove( value );
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}
	
	/// <summary>
	/// Uses the base List for the search, so its equality rules decide the match.
	/// </summary>
	public int IndexOf(SystemMixerListCollectionItem value)
	{
		return List.IndexOf(value);
	}

    /// <summary>
    /// All constructors forward directly to the matching SystemMixerCollection constructor.
    /// </summary>
    public SystemMixerListCollection()
    {
    }

    public SystemMixerListCollection( IVclContainer container ) :
        base( container )
    {
    }

    public SystemMixerListCollection( IVclContainer container, string property_name )  : 
        base( container, property_name )
    {
    }

    public SystemMixerListCollection( IVclContainer container, string property_name, SystemMixerListCollection other )  : 
        base( container, property_name, other )
    {
    }

    public SystemMixerListCollection( IVclContainer container, IntPtr handle ) :
        base( container, handle )
    {
    }

    public SystemMixerListCollection( IVclContainer container, IntPtr handle, SystemMixerListCollection other ) :
        base( container, handle, other )
    {
    }

    public SystemMixerListCollection( IntPtr handle ) :
        base( handle )
    {
    }
}
}
