/*
 * Declares six property wrapper types for the AudioLab components, each deriving from VclProperty
 * and adding only name registration and constructors that forward to the base. The static
 * constructor in each type maps a native class name to the full .NET type name through TGlobalMap.
 * The empty ____ForceInit____ lets a caller trigger that registration, because calling any static
 * member runs the static constructor first. Four types bind by container and property name, and
 * the two VST 3 editor types bind by container and native handle.
 */
using System;
using System.ComponentModel;
using Vcl;

// Property classes that the components of this part hold (compression lists, media types, editor
// help, player audio, master volume device); written from their callers, which only construct,
// copy and dispose them.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("List of audio compressions.")]
public class AudioCompressionItems : VclProperty
{
/// <summary>
/// This runs once per type, before the first instance is created or any static member is called.
/// </summary>
static AudioCompressionItems() { TGlobalMap.RegisterVclName("TALAudioCompressionItems", "Ixvotix.AudioLab.AudioCompressionItems"); }
/// <summary>
/// The body is empty, so calling it only guarantees that the static constructor above has run; the
/// new modifier hides an inherited member of the same name.
/// </summary>
public static new void ____ForceInit____() { }
public AudioCompressionItems(IVclContainer container, string property_name) : base(container, property_name) { }
/// <summary>
/// This passes the other instance to the base together with the binding, and the base decides what
/// to take from it.
/// </summary>
public AudioCompressionItems(IVclContainer container, string property_name, AudioCompressionItems other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("DMO media type.")]
public class DMOMediaType : VclProperty
{
static DMOMediaType() { TGlobalMap.RegisterVclName("TMLDMOMediaType", "Ixvotix.AudioLab.DMOMediaType"); }
public static new void ____ForceInit____() { }
public DMOMediaType(IVclContainer container, string property_name) : base(container, property_name) { }
public DMOMediaType(IVclContainer container, string property_name, DMOMediaType other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("VST 3 PlugIn editor help.")]
public class VST3EditorHelp : VclProperty
{
static VST3EditorHelp() { TGlobalMap.RegisterVclName("TALVST3EditorHelp", "Ixvotix.AudioLab.VST3EditorHelp"); }
public static new void ____ForceInit____() { }
/// <summary>
/// The VST 3 editor types bind through a native handle rather than a property name.
/// </summary>
public VST3EditorHelp(IVclContainer container, IntPtr handle) : base(container, handle) { }
public VST3EditorHelp(IVclContainer container, IntPtr handle, VST3EditorHelp other) : base(container, handle, other) { }
}

[ToolboxItem(false)]
[Description("VST 3 PlugIn editor about box.")]
public class VST3EditorAbout : VclProperty
{
static VST3EditorAbout() { TGlobalMap.RegisterVclName("TALVST3EditorAbout", "Ixvotix.AudioLab.VST3EditorAbout"); }
public static new void ____ForceInit____() { }
public VST3EditorAbout(IVclContainer container, IntPtr handle) : base(container, handle) { }
public VST3EditorAbout(IVclContainer container, IntPtr handle, VST3EditorAbout other) : base(container, handle, other) { }
}

[ToolboxItem(false)]
[Description("Audio stream settings of the player.")]
public class LAVMediaPlayerAudio : VclProperty
{
static LAVMediaPlayerAudio() { TGlobalMap.RegisterVclName("TMLLAVMediaPlayerAudio", "Ixvotix.AudioLab.LAVMediaPlayerAudio"); }
public static new void ____ForceInit____() { }
public LAVMediaPlayerAudio(IVclContainer container, string property_name) : base(container, property_name) { }
public LAVMediaPlayerAudio(IVclContainer container, string property_name, LAVMediaPlayerAudio other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("Master Volume Control device.")]
public class MasterVolumePrimaryDevice : VclProperty
{
static MasterVolumePrimaryDevice() { TGlobalMap.RegisterVclName("TALMasterVolumePrimaryDevice", "Ixvotix.AudioLab.MasterVolumePrimaryDevice"); }
public static new void ____ForceInit____() { }
public MasterVolumePrimaryDevice(IVclContainer container, string property_name) : base(container, property_name) { }
public MasterVolumePrimaryDevice(IVclContainer container, string property_name, MasterVolumePrimaryDevice other) : base(container, property_name, other) { }
}
}
