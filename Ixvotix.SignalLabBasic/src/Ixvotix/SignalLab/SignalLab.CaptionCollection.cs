/*
 * Gives the designer a typed list of additional caption items on top of the generic
 * VclCollectionProperty base. The base class creates items through the CreateInstance overrides,
 * one for each way an item can come into being. Every public member here only forwards to a base
 * method with the item type fixed. The Editor attribute names the designer editor type that opens
 * when the property is edited.
 */
namespace Ixvotix.SignalLab
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Vcl;

    [Editor("CaptionCollectionCollectionEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
    public class CaptionCollection : Vcl.VclCollectionProperty<Ixvotix.SignalLab.CaptionCollectionItem>
    {
        static CaptionCollection()
        {
            TGlobalMap.RegisterVclName( "TULCaptionCollection", "Ixvotix.SignalLab.CaptionCollection" );
        }

        public new static void ____ForceInit____()
        {
        }

    /// <summary>
    /// Factory hooks called by the base class. They create a fresh item, a wrapper for an existing
    /// native item handle, and two copies that attach the new item to a container by property name
    /// or by handle.
    /// </summary>
    protected override Ixvotix.SignalLab.CaptionCollectionItem CreateInstance()
    {
        return new Ixvotix.SignalLab.CaptionCollectionItem();
    }

    protected override Ixvotix.SignalLab.CaptionCollectionItem CreateInstance( System.IntPtr CollectionItem )
    {
        return new Ixvotix.SignalLab.CaptionCollectionItem( CollectionItem );
    }

    protected override Ixvotix.SignalLab.CaptionCollectionItem CreateInstance( Vcl.IVclContainer container, System.String property_name, Ixvotix.SignalLab.CaptionCollectionItem other )
    {
        return new Ixvotix.SignalLab.CaptionCollectionItem( container, property_name, other );
    }

    protected override Ixvotix.SignalLab.CaptionCollectionItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.CaptionCollectionItem other )
    {
        return new Ixvotix.SignalLab.CaptionCollectionItem( container, handle, other );
    }

    /// <summary>
    /// The new keyword hides the base indexer, so callers get a CaptionCollectionItem without a
    /// cast; reads and writes go through GetItem and SetItem.
    /// </summary>
    new public Ixvotix.SignalLab.CaptionCollectionItem this[int index]
    {
        get{ return GetItem( index ); }
        set{ SetItem( index, value ); }
    }

    /// <summary>
    /// Internal, so only this assembly can add items through the base IntAdd path.
    /// </summary>
    internal new Ixvotix.SignalLab.CaptionCollectionItem IntAdd()
    {
        return base.IntAdd();
    }

    public void Insert( int index, Ixvotix.SignalLab.CaptionCollectionItem value )
    {
        base.Insert( index, value );
    }

    public override void Add( int count )
	{
        base.Add( count );
    }

    public new Ixvotix.SignalLab.CaptionCollectionItem Add()
	{
        return base.Add();
    }

    public void Add( Ixvotix.SignalLab.CaptionCollectionItem value )
	{
        base.Add( value );
    }

    public void AddRange( SignalLab.CaptionCollectionItem[] value )
    {
        base.AddRange( value );
    }

    public void Remove( Ixvotix.SignalLab.CaptionCollectionItem value )
	{
        base.Remove( value );
    }

    public void Remove( int index )
    {
        base.Remove( index );
    }

    public int IndexOf( Ixvotix.SignalLab.CaptionCollectionItem value )
    {
        // Answers from the base List, not through a native call.
        return( List.IndexOf( value ) );
    }

    public CaptionCollection() 
    {
    }

    public CaptionCollection( Vcl.IVclContainer container ) : base( container )
    {
    }

    public CaptionCollection( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
    {
    }

    public CaptionCollection( Vcl.IVclContainer container, System.String property_name, Ixvotix.SignalLab.CaptionCollection other ) : base( container, property_name, other )
    {
    }

    public CaptionCollection( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
    }

    public CaptionCollection( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.CaptionCollection other ) : base( container, handle, other )
    {
    }

    /// <summary>
    /// Wraps an existing native collection handle with no container.
    /// </summary>
    public CaptionCollection( System.IntPtr handle ) : base( handle )
    {
    }

    
    }
}
