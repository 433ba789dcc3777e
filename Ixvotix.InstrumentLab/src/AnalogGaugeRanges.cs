/*
 * Typed collection of AnalogGaugeRange items built on VclCollectionProperty<AnalogGaugeRange>. The
 * base class keeps the list and calls the CreateInstance overloads whenever it needs a new item,
 * so every way of building an item passes through here. The remaining members narrow base methods
 * to the item type.
 */
using System;
using System.Collections.Generic;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.InstrumentLab
{
[Editor("AnalogGaugeRangesCollectionEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
public class AnalogGaugeRanges : VclCollectionProperty<AnalogGaugeRange>
{
	static AnalogGaugeRanges()
	{
		// Registers the native class name for this collection type when the type is first used.
		TGlobalMap.RegisterVclName( "TILAnalogGaugeRanges", "Ixvotix.InstrumentLab.AnalogGaugeRanges");
	}

	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// The new item has no native handle, and its constructor creates storage, so its values are
    /// buffered.
    /// </summary>
    protected override AnalogGaugeRange CreateInstance()
    {
        return new AnalogGaugeRange();
    }

    /// <summary>
    /// Wraps a native collection item whose handle the base class has already obtained.
    /// </summary>
    protected override AnalogGaugeRange CreateInstance( System.IntPtr CollectionItem )
    {
        return new AnalogGaugeRange( CollectionItem );
    }

	/// <summary>
	/// The new item takes this collection as its container and copies values from other; a null
	/// other leaves it unset.
	/// </summary>
	protected override AnalogGaugeRange CreateInstance( IVclContainer container, string property_name, AnalogGaugeRange other )
    {
        return new AnalogGaugeRange( container, property_name, other);
    }

	protected override AnalogGaugeRange CreateInstance( IVclContainer container, System.IntPtr handle, AnalogGaugeRange other )
    {
        return new AnalogGaugeRange( container, handle, other);
    }

	/// <summary>
	/// Hides the base indexer so callers get an AnalogGaugeRange without casting.
	/// </summary>
	new public AnalogGaugeRange this[ int index ]
	{
		get
		{
			return GetItem(index);
		}
		set
		{
			SetItem( index, value );
		}
	}

	internal AnalogGaugeRange IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert( int index, AnalogGaugeRange value )
	{
		base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	public AnalogGaugeRange Add()
	{
		return base.Add();
	}

	public void Add( AnalogGaugeRange value )
	{
		base.Add(value);
	}

	public void AddRange( AnalogGaugeRange[] value )
	{
		base.AddRange(value);
	}

	public void Remove( AnalogGaugeRange value )
	{
		base.Remove( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	public int IndexOf( AnalogGaugeRange value )
	{
		return List.IndexOf( value );
	}

	public AnalogGaugeRanges() : base()
	{
	}

	public AnalogGaugeRanges( IVclContainer container, string property_name ) : base( container, property_name )
    {
    }

	public AnalogGaugeRanges( IVclContainer container ) : base( container )
    {
    }

	public AnalogGaugeRanges( IVclContainer container, string property_name, AnalogGaugeRanges other ) : base( container, property_name, other )
    {
    }

	public AnalogGaugeRanges( IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
    }

	public AnalogGaugeRanges( IVclContainer container, System.IntPtr handle, AnalogGaugeRanges other ) : base( container, handle, other )
    {
    }

	public AnalogGaugeRanges( System.IntPtr handle ) : base( handle )
	{
	}

}
}
