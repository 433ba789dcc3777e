/*
 * A typed collection of alternative-device items built on the generic VCL collection property. The
 * CreateInstance overrides let the base class build an AudioOutDeviceItem in each way it needs
 * one: empty, wrapping an existing native item handle, or created inside a container and copied
 * from another item. The remaining members forward to the base and narrow parameter and return
 * types to AudioOutDeviceItem.
 */
namespace Ixvotix.AudioLab
{
[global::System.ComponentModel.Editor( "AudioOutDeviceItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]

public class AudioOutDeviceItems : Vcl.VclCollectionProperty< AudioOutDeviceItem >
{
/// <summary>
/// Calling this runs the static constructor, which registers the native class name.
/// </summary>
public static void ____ForceInit____()
{
}
static AudioOutDeviceItems()
{
Vcl.TGlobalMap.RegisterVclName( "TALAudioOutDeviceItems", "Ixvotix.AudioLab.AudioOutDeviceItems" );
}
/// <summary>
/// Used when the base needs a fresh item without a handle; such an item starts with its own
/// storage.
/// </summary>
protected override Ixvotix.AudioLab.AudioOutDeviceItem CreateInstance()
{
return new Ixvotix.AudioLab.AudioOutDeviceItem();
}
/// <summary>
/// Wraps an existing native collection item handle, with no container.
/// </summary>
protected override Ixvotix.AudioLab.AudioOutDeviceItem CreateInstance( System.IntPtr CollectionItem )
{
return new Ixvotix.AudioLab.AudioOutDeviceItem( CollectionItem );
}
protected override Ixvotix.AudioLab.AudioOutDeviceItem CreateInstance( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.AudioOutDeviceItem other )
{
return new Ixvotix.AudioLab.AudioOutDeviceItem( container, property_name, other );
}
protected override Ixvotix.AudioLab.AudioOutDeviceItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.AudioOutDeviceItem other )
{
return new Ixvotix.AudioLab.AudioOutDeviceItem( container, handle, other );
}
public Ixvotix.AudioLab.AudioOutDeviceItem this[ int index ]
{
	get { return GetItem( index ); }
	set { SetItem( index, value ); }
}
/// <summary>
/// Being internal, this entry point to the base's IntAdd is reachable only from within this
/// assembly.
/// </summary>
internal Ixvotix.AudioLab.AudioOutDeviceItem IntAdd()
{
return base.IntAdd();
}
public void Insert( int index, Ixvotix.AudioLab.AudioOutDeviceItem value )
{
	base.Insert( index, value );
}
public override void Add( int count )
{
	base.Add( count );
}
public Ixvotix.AudioLab.AudioOutDeviceItem Add()
{
	return base.Add();
}
public void Add( Ixvotix.AudioLab.AudioOutDeviceItem value )
{
	base.Add( value );
}
public void AddRange( Ixvotix.AudioLab.AudioOutDeviceItem[] value )
{
	base.AddRange( value );
}
public void Remove( Ixvotix.AudioLab.AudioOutDeviceItem value )
{
	base.Remove( value );
}
public void Remove( int index )
{
	base.Remove( index );
}
public int IndexOf( Ixvotix.AudioLab.AudioOutDeviceItem value )
{
	// Searches the base's List directly and gives -1 when value is absent, as IList.IndexOf does.
	return base.List.IndexOf( value );
}
/// <summary>
/// The constructors mirror the base: standalone, inside a container with an optional property name,
/// copied from another collection, or wrapping a native handle.
/// </summary>
public AudioOutDeviceItems() : base()
{
}
public AudioOutDeviceItems( Vcl.IVclContainer container ) : base( container )
{
}
public AudioOutDeviceItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
}
public AudioOutDeviceItems( Vcl.IVclContainer container, string property_name, AudioOutDeviceItems other ) : base( container, property_name, other )
{
}
public AudioOutDeviceItems( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
}
public AudioOutDeviceItems( Vcl.IVclContainer container, System.IntPtr handle, AudioOutDeviceItems other ) : base( container, handle, other )
{
}
public AudioOutDeviceItems( System.IntPtr handle ) : base( handle )
{
}
}
}
