/*
 * Registers seven thin wrapper types under their native class names and gives each the
 * constructors it may be built with; none adds properties or behaviour of its own. The three
 * setting types, the quantizer and the decompression type can only be created as a named child of
 * a container, optionally copying another instance of the same type. LAVCompression and
 * LAVAudioCompression also accept a native handle and have a parameterless form.
 */
using System;
using System.ComponentModel;
using Vcl;

// Setting and compression property classes that the LAV compression settings hold; written from
// their callers (construction, copy and disposal only).
namespace Ixvotix.AudioLab
{
[Description("Integer setting.")]
[ToolboxItem(false)]
public class IntegerSetting : TypedSetting
{
/// <summary>
/// Runs once before the type is first used. The empty ____ForceInit____ hides the base one, so
/// calling it on this type forces this registration rather than the base's.
/// </summary>
static IntegerSetting() { TGlobalMap.RegisterVclName("TMLIntegerSetting", "Ixvotix.AudioLab.IntegerSetting"); }
public static new void ____ForceInit____() { }
/// <summary>
/// The copy form hands the source only to the base constructor, since this type holds no fields of
/// its own to copy.
/// </summary>
public IntegerSetting(IVclContainer container, string property_name) : base(container, property_name) { }
public IntegerSetting(IVclContainer container, string property_name, IntegerSetting other) : base(container, property_name, other) { }
}

[Description("Float setting.")]
[ToolboxItem(false)]
public class FloatSetting : TypedSetting
{
/// <summary>
/// Same pattern as IntegerSetting, registered under its own native class name.
/// </summary>
static FloatSetting() { TGlobalMap.RegisterVclName("TMLFloatSetting", "Ixvotix.AudioLab.FloatSetting"); }
public static new void ____ForceInit____() { }
public FloatSetting(IVclContainer container, string property_name) : base(container, property_name) { }
public FloatSetting(IVclContainer container, string property_name, FloatSetting other) : base(container, property_name, other) { }
}

[Description("Skip compare function setting.")]
[ToolboxItem(false)]
public class SkipCompareFunctionSetting : TypedSetting
{
static SkipCompareFunctionSetting() { TGlobalMap.RegisterVclName("TMLSkipCompareFunctionSetting", "Ixvotix.AudioLab.SkipCompareFunctionSetting"); }
public static new void ____ForceInit____() { }
public SkipCompareFunctionSetting(IVclContainer container, string property_name) : base(container, property_name) { }
public SkipCompareFunctionSetting(IVclContainer container, string property_name, SkipCompareFunctionSetting other) : base(container, property_name, other) { }
}

[Description("Video compression quantizer settings.")]
[ToolboxItem(false)]
public class LAVVideoCompressionQuantizer : LAVCompressionPersistent
{
static LAVVideoCompressionQuantizer() { TGlobalMap.RegisterVclName("TVLLAVVideoCompressionQuantizer", "Ixvotix.AudioLab.LAVVideoCompressionQuantizer"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Only the container-and-name forms exist, so a quantizer is always created as a named property of
/// its owner.
/// </summary>
public LAVVideoCompressionQuantizer(IVclContainer container, string property_name) : base(container, property_name) { }
public LAVVideoCompressionQuantizer(IVclContainer container, string property_name, LAVVideoCompressionQuantizer other) : base(container, property_name, other) { }
}

/// <summary>
/// Base of the audio and video compression settings; it adds nothing to LAVLoggingElement.
/// </summary>
[Description("Compression settings base class.")]
[ToolboxItem(false)]
public class LAVCompression : LAVLoggingElement
{
static LAVCompression() { TGlobalMap.RegisterVclName("TMLLAVCompression", "Ixvotix.AudioLab.LAVCompression"); }
public static new void ____ForceInit____() { }
/// <summary>
/// The parameterless form passes nothing to the base, which is left without a container, name or
/// handle.
/// </summary>
public LAVCompression() { }
public LAVCompression(IVclContainer container) : base(container) { }
public LAVCompression(IVclContainer container, string property_name) : base(container, property_name) { }
public LAVCompression(IVclContainer container, string property_name, LAVCompression other) : base(container, property_name, other) { }
/// <summary>
/// Handle forms pass an existing native handle to the base, optionally with its container and a
/// source to copy.
/// </summary>
public LAVCompression(IVclContainer container, IntPtr handle) : base(container, handle) { }
public LAVCompression(IVclContainer container, IntPtr handle, LAVCompression other) : base(container, handle, other) { }
public LAVCompression(IntPtr handle) : base(handle) { }
}

[Description("Audio compression settings class.")]
[ToolboxItem(false)]
public class LAVAudioCompression : LAVCompression
{
static LAVAudioCompression() { TGlobalMap.RegisterVclName("TALLAVAudioCompression", "Ixvotix.AudioLab.LAVAudioCompression"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Unlike its base, this type has no container-only constructor.
/// </summary>
public LAVAudioCompression() { }
public LAVAudioCompression(IVclContainer container, string property_name) : base(container, property_name) { }
public LAVAudioCompression(IVclContainer container, string property_name, LAVAudioCompression other) : base(container, property_name, other) { }
public LAVAudioCompression(IVclContainer container, IntPtr handle) : base(container, handle) { }
public LAVAudioCompression(IVclContainer container, IntPtr handle, LAVAudioCompression other) : base(container, handle, other) { }
public LAVAudioCompression(IntPtr handle) : base(handle) { }
}

[Description("Audio decompression settings class.")]
[ToolboxItem(false)]
public class LAVAudioDecompression : LAVAudioCompression
{
static LAVAudioDecompression() { TGlobalMap.RegisterVclName("TALLAVAudioDecompression", "Ixvotix.AudioLab.LAVAudioDecompression"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Decompression derives from audio compression but keeps only the container-and-name forms, so it
/// cannot be built from a handle or without an owner.
/// </summary>
public LAVAudioDecompression(IVclContainer container, string property_name) : base(container, property_name) { }
public LAVAudioDecompression(IVclContainer container, string property_name, LAVAudioDecompression other) : base(container, property_name, other) { }
}
}
