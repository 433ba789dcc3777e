/*
 * Wraps two native broadcast classes. ASFLocalBroadcastElement only registers its native name and
 * forwards its constructors to VclProperty. ASFClientConnection builds on it with three read-only
 * string properties. Each getter fetches the object's own native handle and returns an empty
 * string when there is none. Otherwise it calls the matching export in
 * LocalImports.ASFClientConnection and turns the returned pointer into a managed string with
 * VCL_GetStringFromInstance_Release.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.AudioLab
{
[Description("Basic class for broadcast elements.")]
[ToolboxItem(false)]
public class ASFLocalBroadcastElement : VclProperty
{
/// <summary>
/// Registers the native-to-managed name pair once, before the type is first used.
/// </summary>
static ASFLocalBroadcastElement()
{
TGlobalMap.RegisterVclName("TMLASFLocalBroadcastElement", "Ixvotix.AudioLab.ASFLocalBroadcastElement");
}
/// <summary>
/// Calling this empty method forces the static constructor to run.
/// </summary>
public static void ____ForceInit____()
{
}
public ASFLocalBroadcastElement() { }
public ASFLocalBroadcastElement(IVclContainer container) : base(container) { }
public ASFLocalBroadcastElement(IVclContainer container, string property_name) : base(container, property_name) { }
public ASFLocalBroadcastElement(IVclContainer container, string property_name, ASFLocalBroadcastElement other) : base(container, property_name, other) { }
public ASFLocalBroadcastElement(IVclContainer container, IntPtr handle) : base(container, handle) { }
public ASFLocalBroadcastElement(IVclContainer container, IntPtr handle, ASFLocalBroadcastElement other) : base(container, handle, other) { }
public ASFLocalBroadcastElement(IntPtr handle) : base(handle) { }
}
[Description("ASF broadcast client connection information class.")]
[ToolboxItem(false)]
public class ASFClientConnection : ASFLocalBroadcastElement
{
/// <summary>
/// Registers this subclass's own native name, separately from the base element's registration.
/// </summary>
static ASFClientConnection()
{
TGlobalMap.RegisterVclName("TMLASFClientConnection", "Ixvotix.AudioLab.ASFClientConnection");
}
public static void ____ForceInit____()
{
}
/// <summary>
/// Hidden from the designer and from serialization because the value is only read live from the
/// native object.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[Description("Returns the Domain Name of the connection.")]
public virtual string DNSName
{
get { return __VCL_Getter_DNSName(); }
}
/// <summary>
/// Each call goes to native code, with no caching, so repeated reads can return new values.
/// </summary>
protected string __VCL_Getter_DNSName()
{
IntPtr handle = Get_Own_Handle();
// Without a native handle there is nothing to query, so the getter returns an empty string instead
// of calling the export with a zero pointer.
if (handle == IntPtr.Zero)
return "";
// The export returns a native string pointer, and the Vcl import converts it into the managed
// string that is returned.
return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.ASFClientConnection.MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_DNSName(handle));
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Description("Returns the Network Port of the connection.")]
[Browsable(false)]
public virtual string Port
{
get { return __VCL_Getter_Port(); }
}
protected string __VCL_Getter_Port()
{
IntPtr handle = Get_Own_Handle();
if (handle == IntPtr.Zero)
return "";
return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.ASFClientConnection.MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_Port(handle));
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[Description("Returns the Network Address of the connection.")]
public virtual string NetworkAddress
{
get { return __VCL_Getter_NetworkAddress(); }
}
protected string __VCL_Getter_NetworkAddress()
{
IntPtr handle = Get_Own_Handle();
if (handle == IntPtr.Zero)
return "";
return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.ASFClientConnection.MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_NetworkAddress(handle));
}
public ASFClientConnection() { }
public ASFClientConnection(IVclContainer container) : base(container) { }
public ASFClientConnection(IVclContainer container, string property_name) : base(container, property_name) { }
public ASFClientConnection(IVclContainer container, string property_name, ASFClientConnection other) : base(container, property_name, other) { }
public ASFClientConnection(IVclContainer container, IntPtr handle) : base(container, handle) { }
public ASFClientConnection(IVclContainer container, IntPtr handle, ASFClientConnection other) : base(container, handle, other) { }
public ASFClientConnection(IntPtr handle) : base(handle) { }
}
}
namespace Ixvotix.AudioLab.LocalImports
{
/// <summary>
/// Holds the P/Invoke entry points used by the getters above, one per property, each taking the
/// instance handle.
/// </summary>
internal class ASFClientConnection
{
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_DNSName(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_Port(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFClientConnection_o_GetProperty_o_NetworkAddress(IntPtr _Instance);
}
}
