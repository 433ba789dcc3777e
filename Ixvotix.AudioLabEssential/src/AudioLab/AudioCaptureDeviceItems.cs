/*
 * A typed collection of capture-device items owned by a property such as
 * AudioCaptureDevice.AlternativeDevices. The base collection class holds the list and calls the
 * CreateInstance overrides whenever it needs an item: a new one, a wrapper around a native item
 * pointer, or a copy of another item. The public members only narrow the base API to
 * AudioCaptureDeviceItem. The constructors mirror the owner's construction routes, so an owner
 * built as a copy gets a copied collection.
 */
namespace Ixvotix.AudioLab
{

using System;
using System.Drawing.Design;
using System.ComponentModel;

[Editor( "AudioCaptureDeviceItemsCollectionEditor, Ixvotix.AudioLabEssential.Design", typeof( UITypeEditor ) )]
public class AudioCaptureDeviceItems : Vcl.VclCollectionProperty<AudioCaptureDeviceItem>
{
    static AudioCaptureDeviceItems()
    {
        // Maps the native collection class name to this managed type before the type is first
        // used.
        Vcl.TGlobalMap.RegisterVclName( "TALAudioCaptureDeviceItems", "Ixvotix.AudioLab.AudioCaptureDeviceItems" );
    }
    
    /// <summary>
    /// Calling this runs the static constructor and so performs the registration.
    /// </summary>
    new public static void ____ForceInit____()
    {
    }
    
    protected override AudioCaptureDeviceItem CreateInstance()
    {
        return new AudioCaptureDeviceItem();
    }

    /// <summary>
    /// Used when the item already exists on the native side and only needs a managed wrapper.
    /// </summary>
    protected override AudioCaptureDeviceItem CreateInstance( System.IntPtr CollectionItem )
    {
        return new AudioCaptureDeviceItem( CollectionItem );
    }
    
    /// <summary>
    /// Copy path: the new item is built from other under the given container and property name.
    /// </summary>
    protected override AudioCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, string property_name, AudioCaptureDeviceItem other )
    {
        return new AudioCaptureDeviceItem( container, property_name, other );
    }
    
    protected override AudioCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, AudioCaptureDeviceItem other )
    {
        return new AudioCaptureDeviceItem( container, handle, other );
    }
   
    public AudioCaptureDeviceItem this[ int index ] 
    {
        get { return GetItem( index ); }
        set { SetItem( index, value ); }
    }

    internal AudioCaptureDeviceItem IntAdd()
    {
        return base.IntAdd();
    }

    /// <summary>
    /// Hides the base Insert, so callers get an overload typed to AudioCaptureDeviceItem.
    /// </summary>
    new public void Insert( int index, AudioCaptureDeviceItem value )
    {
        base.Insert( index, value );
    }
    
    public override void Add( int count )
    {
        base.Add( count );
    }
    
    public AudioCaptureDeviceItem Add()
    {
        return base.Add();
    }

    public void Add( AudioCaptureDeviceItem value ) 
    {
        base.Add( value );
    }

    public void AddRange( AudioCaptureDeviceItem[] value ) 
    {
        base.AddRange( value );
    }

    public void Remove( AudioCaptureDeviceItem value ) 
    {
        base.Remove( value );
    }

    public void Remove( int index ) 
    {
        base.Remove( index );
    }
    
    public int IndexOf( AudioCaptureDeviceItem value ) 
    {
        // Reads the base class's List directly, so matching follows that list's own comparison.
        return List.IndexOf( value );
    }

    public AudioCaptureDeviceItems() : base()
    {
    }
    
    public AudioCaptureDeviceItems( Vcl.IVclContainer container ) : base( container )
    {
    }

    public AudioCaptureDeviceItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
    }
    
    /// <summary>
    /// AudioCaptureDevice uses this when it copies another device, so the alternative devices are
    /// carried over.
    /// </summary>
    public AudioCaptureDeviceItems( Vcl.IVclContainer container, string property_name, AudioCaptureDeviceItems other ) : base( container, property_name, other )
    {
    }

    public AudioCaptureDeviceItems( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
    }

    public AudioCaptureDeviceItems( Vcl.IVclContainer container, System.IntPtr handle, AudioCaptureDeviceItems other ) : base( container, handle, other )
    {
    }

    public AudioCaptureDeviceItems( System.IntPtr handle ) : base( handle )
    {
    }

}


}
