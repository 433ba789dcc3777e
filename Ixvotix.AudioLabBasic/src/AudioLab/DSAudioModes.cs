using System;
using System.ComponentModel;
using Vcl;

// The audio modes of a DirectShow capture device (DSAudioIn, VideoLab's DSCapture); written from
// its callers, which only wrap the native list handle.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("List of audio modes available for a DirectShow device.")]
public class DSAudioModes : VclProperty
{
static DSAudioModes() { TGlobalMap.RegisterVclName("TALDSAudioModes", "Ixvotix.AudioLab.DSAudioModes"); }
public static new void ____ForceInit____() { }
public DSAudioModes(IVclContainer container, IntPtr handle) : base(container, handle) { }
public DSAudioModes(IVclContainer container, IntPtr handle, DSAudioModes other) : base(container, handle, other) { }
}
}
