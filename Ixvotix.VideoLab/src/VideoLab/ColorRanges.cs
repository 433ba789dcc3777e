/*
 * A typed collection of ColorRange items built on Vcl.VclCollectionProperty<ColorRange>, linking a
 * managed collection to the native class registered as "TVLColorRanges". The protected
 * CreateInstance overrides are the hooks through which the base collection builds its items, one
 * for each way an item can be made: fresh, around an existing native item handle, or as a copy
 * bound to a container and property. The public members mostly hide or forward to base members so
 * that callers see ColorRange instead of the base item type.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;


namespace Ixvotix.VideoLab
{
#region Utility
[Editor( "ColorRangesCollectionEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
public class ColorRanges : Vcl.VclCollectionProperty<ColorRange>
{
    /// <summary>
    /// Runs once, before the type is first used, and records the link between the native class name
    /// and this managed type name in the global map.
    /// </summary>
    static ColorRanges()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLColorRanges", "Ixvotix.VideoLab.ColorRanges");
    }

    /// <summary>
    /// Empty on purpose: calling any static member runs the static constructor, so calling this
    /// forces the name registration to happen.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    protected override ColorRange CreateInstance()
    {
        return new ColorRange();
    }

    /// <summary>
    /// Wraps an existing native collection item given by its handle instead of creating a new one.
    /// </summary>
    protected override ColorRange CreateInstance( IntPtr CollectionItem )
    {
        return new ColorRange( CollectionItem );
    }

    /// <summary>
    /// The container, property name and source item are passed on to the ColorRange constructor,
    /// which binds the new item to that container property and bases it on other.
    /// </summary>
    protected override ColorRange CreateInstance( Vcl.IVclContainer container, string property_name, ColorRange other )
    {
        return new ColorRange( container, property_name, other );
    }

    protected override ColorRange CreateInstance( Vcl.IVclContainer container, IntPtr handle, ColorRange other )
    {
        return new ColorRange( container, handle, other );
    }

    /// <summary>
    /// Hides the base indexer with new so reads return ColorRange without a cast; both directions
    /// go through the base GetItem/SetItem.
    /// </summary>
    public new ColorRange this[ int index ]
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

    internal new ColorRange IntAdd()
    {
        return base.IntAdd();
    }

    public new void Insert( int index, ColorRange value )
    {
        base.Insert( index, value );
    }

    public override void Add( int count = 1 )
    {
        base.Add( count );
    }

    public new ColorRange Add()
    {
        return base.Add();
    }

    public void Add( ColorRange value )
    {
        base.Add( value );
    }

    public void AddRange( ColorRange[] value )
    {
        base.AddRange( value );
    }

    public void Remove( ColorRange value )
    {
        base.Remove( value );
    }

    public new void Remove( int index )
    {
        base.Remove( index );
    }

    public int IndexOf( ColorRange value )
    {
        return List.IndexOf( value );
    }

    public ColorRanges()
    {
    }

    public ColorRanges( Vcl.IVclContainer container ) :
        base( container )
    {
    }

    public ColorRanges( Vcl.IVclContainer container, string property_name ) :
        base( container, property_name )
    {
    }

    public ColorRanges( Vcl.IVclContainer container, string property_name, ColorRanges other ) :
        base( container, property_name, other )
    {
    }

    public ColorRanges( Vcl.IVclContainer container, IntPtr handle ) :
        base( container, handle )
    {
    }

    public ColorRanges( Vcl.IVclContainer container, IntPtr handle, ColorRanges other ) :
        base( container, handle, other )
    {
    }

    public ColorRanges( IntPtr handle ) :
        base( handle )
    {
    }

}

#endregion
}
