using System;
using System.ComponentModel;
using Vcl;

// The base of the VST host and the VST 3 host that owns the VST 3 buses; written from their
// callers (VSTHost, VST3Buses).
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("Abstract base class for VST hosts.")]
public class VSTBasicHost : VclComponent
{
static VSTBasicHost() { TGlobalMap.RegisterVclName("TALVSTBasicHost", "Ixvotix.AudioLab.VSTBasicHost"); }
public static void ____ForceInit____() { }
protected VSTBasicHost(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
}

[ToolboxItem(false)]
[Description("VST 3 PlugIn host.")]
public class VST3Host : VclComponent
{
static VST3Host() { TGlobalMap.RegisterVclName("TALVST3Host", "Ixvotix.AudioLab.VST3Host"); }
public static void ____ForceInit____() { }
protected VST3Host(IContainer container, IComponent root, bool from_default) : base(container, root, from_default) { }
}
}
