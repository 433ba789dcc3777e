/*
 * Managed wrapper for a native settings object, held as a named child property of a VCL container.
 */
using System;
using System.ComponentModel;
using Vcl;

// The compression settings of the Wave logger; written from its caller.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("Audio compression settings.")]
public class AudioCompression : VclProperty
{
static AudioCompression() { TGlobalMap.RegisterVclName("TALAudioCompression", "Ixvotix.AudioLab.AudioCompression"); }
/// <summary>
/// Empty body; calling it runs the static constructor, which registers the native class name.
/// </summary>
public static new void ____ForceInit____() { }
public AudioCompression(IVclContainer container, string property_name) : base(container, property_name) { }
public AudioCompression(IVclContainer container, string property_name, AudioCompression other) : base(container, property_name, other) { }
}
}
