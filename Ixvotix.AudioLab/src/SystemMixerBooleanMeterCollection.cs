/*
 * Holds SystemMixerBooleanMeterCollectionItem objects on top of the generic SystemMixerCollection.
 * The static constructor records a pair of names with TGlobalMap the first time the type is
 * touched. The CreateInstance overrides tell the base which concrete item to build on each
 * construction path: empty, from a native item pointer, or from a container plus another item. The
 * remaining public members wrap base methods with signatures typed to the item class, so callers
 * need no casts.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Vcl;
using OpenWire.Proxy;
  
namespace Ixvotix.AudioLab
{
/// <summary>
/// The Editor attribute names its designer type as a string, so the type is resolved by name and
/// not referenced from this assembly.
/// </summary>
[Editor("SystemMixerBooleanMeterCollectionCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class SystemMixerBooleanMeterCollection : SystemMixerCollection<SystemMixerBooleanMeterCollectionItem>
{
	/// <summary>
	/// Runs once before the first use of the type, so the name pair is registered before any
	/// instance exists or any static member runs.
	/// </summary>
	static SystemMixerBooleanMeterCollection()
	{
		TGlobalMap.RegisterVclName( "TALSystemMixerBooleanMeterCollection", "Ixvotix.AudioLab.SystemMixerBooleanMeterCollection" );
	}

	/// <summary>
	/// Has no body; calling it still triggers the static constructor above, and that is its only
	/// effect.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// Each factory override passes its arguments unchanged to the matching item constructor, so
    /// the generic base can create items without knowing their concrete type.
    /// </summary>
    protected override SystemMixerBooleanMeterCollectionItem CreateInstance()
    {
        return new SystemMixerBooleanMeterCollectionItem();
    }
    
    protected override SystemMixerBooleanMeterCollectionItem CreateInstance( IntPtr CollectionItem )
    {
        return new SystemMixerBooleanMeterCollectionItem( CollectionItem );
    }

    protected override SystemMixerBooleanMeterCollectionItem CreateInstance(IVclContainer container, string property_name, SystemMixerBooleanMeterCollectionItem other)
    {
        return new SystemMixerBooleanMeterCollectionItem( container, property_name, other );
    }

    protected override SystemMixerBooleanMeterCollectionItem CreateInstance(IVclContainer container, IntPtr handle, SystemMixerBooleanMeterCollectionItem other)
    {
        return new SystemMixerBooleanMeterCollectionItem( container, handle, other );
    }

    /// <summary>
    /// Hides the base indexer with one typed to the item class; reads and writes go through GetItem
    /// and SetItem, so the base does any index checks.
    /// </summary>
    public new SystemMixerBooleanMeterCollectionItem this[ int index ]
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
    /// Re-exposes the base IntAdd with the concrete item type, visible only inside this assembly.
    /// </summary>
    new internal SystemMixerBooleanMeterCollectionItem IntAdd()
    {
        return base.IntAdd();
    }
    
	public void Insert(int index, SystemMixerBooleanMeterCollectionItem value)
	{
		base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	public new SystemMixerBooleanMeterCollectionItem Add()
	{
        return base.Add();
	}

	public void Add( SystemMixerBooleanMeterCollectionItem value )
	{
		base.Add( value );
	}

	public void AddRange( SystemMixerBooleanMeterCollectionItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove(SystemMixerBooleanMeterCollectionItem value)
	{
		base.Remove( value );
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}
	
	/// <summary>
	/// Looks the item up in the base List rather than through a base method, so the List's own
	/// equality and not-found rules apply.
	/// </summary>
	public int IndexOf(SystemMixerBooleanMeterCollectionItem value)
	{
		return List.IndexOf(value);
	}

    /// <summary>
    /// Each constructor overload matches one base constructor and adds nothing of its own.
    /// </summary>
    public SystemMixerBooleanMeterCollection()
    {
    }

    public SystemMixerBooleanMeterCollection( IVclContainer container ) :
        base( container )
    {
    }

    public SystemMixerBooleanMeterCollection( IVclContainer container, string property_name )  : 
        base( container, property_name )
    {
    }

    public SystemMixerBooleanMeterCollection( IVclContainer container, string property_name, SystemMixerBooleanMeterCollection other )  : 
        base( container, property_name, other )
    {
    }

    public SystemMixerBooleanMeterCollection( IVclContainer container, IntPtr handle ) :
        base( container, handle )
    {
    }

    public SystemMixerBooleanMeterCollection( IVclContainer container, IntPtr handle, SystemMixerBooleanMeterCollection other ) :
        base( container, handle, other )
    {
    }

    public SystemMixerBooleanMeterCollection( IntPtr handle ) :
        base( handle )
    {
    }
}
}
