/*
 * Exposes a typed collection of AudioMixerChannelItem on top of the generic
 * Vcl.VclCollectionProperty base, so callers and the designer work with mixer channel items rather
 * than the base item type. The base collection builds its items through the four CreateInstance
 * overrides. The add, insert, remove and index members only narrow the base signatures to the item
 * type and forward to the base. The static constructor registers the native type name for this
 * class before any of its static members or instances are used.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{

[Editor( "AudioMixerChannelsCollectionEditor, Ixvotix.AudioLab.Design", typeof( UITypeEditor ))]
public class AudioMixerChannels : Vcl.VclCollectionProperty<AudioMixerChannelItem>
{
    /// <summary>
    /// Hides the base indexer so that reads and writes are typed; both still go through the base
    /// GetItem and SetItem.
    /// </summary>
    public new AudioMixerChannelItem this[int index] { get { return GetItem( index ); } set { SetItem( index, value ); } }

	static AudioMixerChannels() { Vcl.TGlobalMap.RegisterVclName( "TALAudioMixerChannels", "Ixvotix.AudioLab.AudioMixerChannels" ); }
	/// <summary>
	/// Has no body, but calling any static member runs the static constructor first, so calling
	/// this forces the name registration.
	/// </summary>
	public static new void ____ForceInit____() {}
    /// <summary>
    /// The base collection calls these factories whenever it needs an item, so every item it holds
    /// is an AudioMixerChannelItem; each overload passes its arguments to the matching item
    /// constructor.
    /// </summary>
    protected override AudioMixerChannelItem CreateInstance() { return new AudioMixerChannelItem(); }
    protected override AudioMixerChannelItem CreateInstance( System.IntPtr CollectionItem ) { return new AudioMixerChannelItem( CollectionItem ); }
    protected override AudioMixerChannelItem CreateInstance( Vcl.IVclContainer container, string property_name, AudioMixerChannelItem other ) { return new AudioMixerChannelItem( container, property_name, other ); }
    protected override AudioMixerChannelItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, AudioMixerChannelItem other ) { return new AudioMixerChannelItem( container, handle, other ); }

    internal AudioMixerChannelItem IntAdd() { return base.IntAdd(); }
    public new void Insert( int index, AudioMixerChannelItem value ) { base.Insert( index, value ); }
    public override void Add( int count ) { base.Add( count ); }
    public new AudioMixerChannelItem Add() { return base.Add(); }
    public void Add( AudioMixerChannelItem value ) { base.Add( value ); }
    public void AddRange( AudioMixerChannelItem[] value ) { base.AddRange( value ); }
    public new void Remove( AudioMixerChannelItem value ) { base.Remove( value ); }
    public new void Remove( int index ) { base.Remove( index ); }
    public int IndexOf( AudioMixerChannelItem value ) { return base.List.IndexOf( value ); }
    public AudioMixerChannels() : base() {}
    public AudioMixerChannels( Vcl.IVclContainer container ) : base( container ) {}
    public AudioMixerChannels( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
    public AudioMixerChannels( Vcl.IVclContainer container, string property_name, AudioMixerChannels other ) : base( container, property_name, other ) {}
    public AudioMixerChannels( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
    public AudioMixerChannels( Vcl.IVclContainer container, System.IntPtr handle, AudioMixerChannels other ) : base( container, handle, other ) {}
    public AudioMixerChannels( System.IntPtr handle ) : base(handle) {}
}

}
