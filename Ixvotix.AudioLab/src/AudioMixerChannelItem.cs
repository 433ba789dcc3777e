/*
 * Declares the collection item for one mixer channel, which adds only the registration of its
 * native name and constructors that forward to VclCollectionItem.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
// A channel of the audio mixer channel collection; written from its caller (AudioMixerChannels).
[ToolboxItem(false)]
[Description("Audio mixer channel.")]
public class AudioMixerChannelItem : VclCollectionItem
{
static AudioMixerChannelItem() { TGlobalMap.RegisterVclName("TALAudioMixerChannelItem", "Ixvotix.AudioLab.AudioMixerChannelItem"); }
public static new void ____ForceInit____() { }
/// <summary>
/// An item can be built empty, from a native handle, or from another item bound by property name or
/// by handle.
/// </summary>
public AudioMixerChannelItem() { }
public AudioMixerChannelItem(IntPtr handle) : base(handle) { }
public AudioMixerChannelItem(IVclContainer container, string property_name, AudioMixerChannelItem other) : base(container, property_name, other) { }
public AudioMixerChannelItem(IVclContainer container, IntPtr handle, AudioMixerChannelItem other) : base(container, handle, other) { }
}
}
