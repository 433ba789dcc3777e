/*
 * Holds SystemMixerFaderCollectionItem objects on top of SystemMixerCollection. A static
 * constructor registers a name pair with TGlobalMap when the type is first used. The four
 * CreateInstance overrides give the base the fader item type for each construction path. The
 * indexer, Add, Insert, Remove, AddRange and IndexOf members are typed wrappers that pass straight
 * through to the base.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Vcl;
using OpenWire.Proxy;
  
namespace Ixvotix.AudioLab
{
/// <summary>
/// Designer editor given by type name, so it is resolved by name at design time.
/// </summary>
[Editor("SystemMixerFaderCollectionCollectionEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class SystemMixerFaderCollection : SystemMixerCollection<SystemMixerFaderCollectionItem>
{
	/// <summary>
	/// The type initializer runs before any instance or static member is used, so the registration
	/// is in place first.
	/// </summary>
	static SystemMixerFaderCollection()
	{
		TGlobalMap.RegisterVclName( "TALSystemMixerFaderCollection", "Ixvotix.AudioLab.SystemMixerFaderCollection" );
	}

	/// <summary>
	/// Empty, but calling it forces the static constructor to run if it has not run yet.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// Factories pass their arguments unchanged to the fader item constructor of the same shape;
    /// the base relies on them to get the concrete type.
    /// </summary>
    protected override SystemMixerFaderCollectionItem CreateInstance()
    {
        return new SystemMixerFaderCollectionItem();
    }
    
    protected override SystemMixerFaderCollectionItem CreateInstance( IntPtr CollectionItem )
    {
        return new SystemMixerFaderCollectionItem( CollectionItem );
    }

    protected override SystemMixerFaderCollectionItem CreateInstance(IVclContainer container, string property_name, SystemMixerFaderCollectionItem other)
    {
        return new SystemMixerFaderCollectionItem( container, property_name, other );
    }

    protected override SystemMixerFaderCollectionItem CreateInstance(IVclContainer container, IntPtr handle, SystemMixerFaderCollectionItem other)
    {
        return new SystemMixerFaderCollectionItem( container, handle, other );
    }

    /// <summary>
    /// Typed indexer that hides the base one and delegates to GetItem and SetItem, leaving range
    /// checks to the base.
    /// </summary>
    public new SystemMixerFaderCollectionItem this[ int index ]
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
    /// Assembly-internal typed alias for the base IntAdd.
    /// </summary>
    new internal SystemMixerFaderCollectionItem IntAdd()
    {
        return base.IntAdd();
    }
    
	public void Insert(int index, SystemMixerFaderCollectionItem value)
	{
		base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	public new SystemMixerFaderCollectionItem Add()
	{
        return base.Add();
	}

	public void Add( SystemMixerFaderCollectionItem value )
	{
		base.Add( value );
	}

	public void AddRange( SystemMixerFaderCollectionItem[] value )
	{
		base.AddRange( value );
	}

	public void Remove(SystemMixerFaderCollectionItem value)
	{
		base.Remove( value );
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}
	
	/// <summary>
	/// Searches the base List directly, so the result follows that list's equality and not-found
	/// behaviour.
	/// </summary>
	public int IndexOf(SystemMixerFaderCollectionItem value)
	{
		return List.IndexOf(value);
	}

    /// <summary>
    /// Each constructor maps one-to-one onto a SystemMixerCollection constructor.
    /// </summary>
    public SystemMixerFaderCollection()
    {
    }

    public SystemMixerFaderCollection( IVclContainer container ) :
        base( container )
    {
    }

    public SystemMixerFaderCollection( IVclContainer container, string property_name )  : 
        base( container, property_name )
    {
    }

    public SystemMixerFaderCollection( IVclContainer container, string property_name, SystemMixerFaderCollection other )  : 
        base( container, property_name, other )
    {
    }

    public SystemMixerFaderCollection( IVclContainer container, IntPtr handle ) :
        base( container, handle )
    {
    }

    public SystemMixerFaderCollection( IVclContainer container, IntPtr handle, SystemMixerFaderCollection other ) :
        base( container, handle, other )
    {
    }

    public SystemMixerFaderCollection( IntPtr handle ) :
        base( handle )
    {
    }
}
}
