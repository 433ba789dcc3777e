/*
 * ASFPublishingPoint is a collection item with four settings: ServerURL, TemplateURL, AutoDestroy
 * and Enabled. Each setting lives either in a private temporary storage object or in the native
 * object behind the handle. While storage exists, setters buffer into it and getters prefer its
 * assigned values. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage writes them back to the native side. The Status event keeps a combined
 * managed delegate plus a dispatcher that registers the native callback. Credentials is a child
 * Login object, rebuilt on copy, on set and in VCLUpdate.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Vcl;
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("Publishing point settings class.")]
public class ASFPublishingPoint : VclCollectionItem
{
/// <summary>
/// Pairs the combined Status delegate with its native dispatcher. The dispatcher is created in
/// _VCL_InitMembers and VCLUpdate, and set to null in VCL_Int_ReleaseDelegates.
/// </summary>
private VclEventStorage<WMFStatusEvent, LocalImports.ASFPublishingPoint.__t_VCL_OnStatus> __m_VCL_OnStatus;
/// <summary>
/// When this is non-null, every setter writes here instead of to the native object; Get_Has_Storage
/// reports that state.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
private Ixvotix.BasicLab.Login __m_VCL_Credentials;
static ASFPublishingPoint()
{
TGlobalMap.RegisterVclName("TMLASFPublishingPoint", "Ixvotix.AudioLab.ASFPublishingPoint");
}
public static void ____ForceInit____()
{
}
public override bool Get_Has_Storage()
{
return __VCL_TMP_Storage__ != null;
}
/// <summary>
/// Storage is created only if absent. Native values are copied in only when a handle exists;
/// otherwise the storage stays empty, so getters fall back to their defaults.
/// </summary>
public override void VCL_PopulateStorage(bool InvalidateHandle)
{
if (__VCL_TMP_Storage__ == null)
{
__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
if (Get_Own_Handle() != IntPtr.Zero)
{
storage.ServerURL.Set(ServerURL);
storage.TemplateURL.Set(TemplateURL);
storage.AutoDestroy.Set(AutoDestroy);
storage.Enabled.Set(Enabled);
}
__VCL_TMP_Storage__ = storage;
}
base.VCL_PopulateStorage(InvalidateHandle);
}
public override void VCL_PopulateFromStorage()
{
// Both the write-back and the callback refresh need a live handle; with no handle, only the base
// step runs.
IntPtr handle = Get_Own_Handle();
if (handle != IntPtr.Zero)
{
if (__VCL_TMP_Storage__ != null)
{
__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
// Storage is detached before assigning, because setters route to storage while it is non-null;
// keeping it would write the values back into storage instead of to native code.
__VCL_TMP_Storage__ = null;
// Only fields that were actually set overwrite the native object; the others keep their native
// values.
if (storage.ServerURL.IsAssigned())
ServerURL = storage.ServerURL.Get();
if (storage.TemplateURL.IsAssigned())
TemplateURL = storage.TemplateURL.Get();
if (storage.AutoDestroy.IsAssigned())
AutoDestroy = storage.AutoDestroy.Get();
if (storage.Enabled.IsAssigned())
Enabled = storage.Enabled.Get();
}
// Re-registers the native Status callback for the current handle with the current combined
// delegate.
__m_VCL_OnStatus.Dispatch.CheckReff(handle, __m_VCL_OnStatus.Value);
}
base.VCL_PopulateFromStorage();
}
[Description("Occurs on ASF Publishing point status.")]
public event WMFStatusEvent Status
{
add
{
__m_VCL_OnStatus.Value = (WMFStatusEvent)Delegate.Combine(__m_VCL_OnStatus.Value, value);
// The delegate is combined first so the dispatcher is told about the already-updated handler list.
__m_VCL_OnStatus.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnStatus.Value);
}
remove
{
__m_VCL_OnStatus.Value = (WMFStatusEvent)Delegate.Remove(__m_VCL_OnStatus.Value, value);
__m_VCL_OnStatus.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnStatus.Value);
}
}
[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Description("Specifies credentials login information.")]
[Browsable(true)]
public virtual Ixvotix.BasicLab.Login Credentials
{
get { return __m_VCL_Credentials; }
set
{
// The old Login is detached from this container and disposed only after its replacement, a copy of
// value named "Credentials", has been built.
IDisposable oldCredentials = __m_VCL_Credentials;
Remove_VCL_Child((IVclContainer)__m_VCL_Credentials);
__m_VCL_Credentials = new Ixvotix.BasicLab.Login(this, "Credentials", value);
VclProperty.DisposeElement<IDisposable>(ref oldCredentials);
value.Dispose();
}
}
[Browsable(true)]
[Description("Specifies the desired server publishing point URL.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[DefaultValue("")]
[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
public virtual string ServerURL
{
get { return __VCL_Getter_ServerURL(""); }
set
{
// Example: a point made with the parameterless constructor has storage, so setting ServerURL to a
// URL only buffers it until VCL_PopulateFromStorage runs. The native setter is reached only when a
// handle exists and storage is null.
if (Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if (__VCL_TMP_Storage__ != null)
{
__VCL_TMP_Storage__.ServerURL.Set(value);
return;
}
LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_ServerURL(Get_Own_Handle(), value);
}
}
protected string __VCL_Getter_ServerURL(string _default_value_)
{
// Lookup order is an assigned stored value, then the native value, then the default passed in by
// the property.
if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ServerURL.IsAssigned())
return __VCL_TMP_Storage__.ServerURL.Get();
if (Get_Own_Handle() != IntPtr.Zero)
return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_ServerURL(Get_Own_Handle()));
return _default_value_;
}
[Description("Optional URL of an existing publishing point to use as a template.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
[DefaultValue("")]
[Browsable(true)]
public virtual string TemplateURL
{
get { return __VCL_Getter_TemplateURL(""); }
set
{
if (Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if (__VCL_TMP_Storage__ != null)
{
__VCL_TMP_Storage__.TemplateURL.Set(value);
return;
}
LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_TemplateURL(Get_Own_Handle(), value);
}
}
protected string __VCL_Getter_TemplateURL(string _default_value_)
{
if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.TemplateURL.IsAssigned())
return __VCL_TMP_Storage__.TemplateURL.Get();
if (Get_Own_Handle() != IntPtr.Zero)
return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_TemplateURL(Get_Own_Handle()));
return _default_value_;
}
[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[DefaultValue(true)]
[Description("Specifies whether to remove the publishing point after the push sink disconnects from the server.")]
public virtual bool AutoDestroy
{
// The default true matches the DefaultValue attribute. It is what the getter returns when the
// value is neither stored nor available from a handle.
get { return __VCL_Getter_AutoDestroy(true); }
set
{
if (Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if (__VCL_TMP_Storage__ != null)
{
__VCL_TMP_Storage__.AutoDestroy.Set(value);
return;
}
LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_AutoDestroy(Get_Own_Handle(), value);
}
}
protected bool __VCL_Getter_AutoDestroy(bool _default_value_)
{
if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoDestroy.IsAssigned())
return __VCL_TMP_Storage__.AutoDestroy.Get();
if (Get_Own_Handle() != IntPtr.Zero)
return LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_AutoDestroy(Get_Own_Handle());
return _default_value_;
}
[Browsable(true)]
[DefaultValue(true)]
[Description("Enables/Disables the publishing point.")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
public virtual bool Enabled
{
// Like AutoDestroy, the fallback is true, matching its DefaultValue.
get { return __VCL_Getter_Enabled(true); }
set
{
if (Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if (__VCL_TMP_Storage__ != null)
{
__VCL_TMP_Storage__.Enabled.Set(value);
return;
}
LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
}
}
protected bool __VCL_Getter_Enabled(bool _default_value_)
{
if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned())
return __VCL_TMP_Storage__.Enabled.Get();
if (Get_Own_Handle() != IntPtr.Zero)
return LocalImports.ASFPublishingPoint.MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_Enabled(Get_Own_Handle());
return _default_value_;
}
/// <summary>
/// Drops buffered values without writing them to native code, then clears the child Credentials'
/// storage and the base storage.
/// </summary>
public override void VCL_DestroyIntStorage()
{
__VCL_TMP_Storage__ = null;
__m_VCL_Credentials.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
}
private void _VCL_InitMembers(IVclContainer container, ASFPublishingPoint other)
{
__m_VCL_OnStatus.Dispatch = new LocalImports.ASFPublishingPoint.__t_VCL_OnStatus(this);
// An item under a buffering container buffers too, so its setters do not reach for a native handle
// yet.
if (container != null && container.Get_Has_Storage())
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if (other != null)
{
// The copied Credentials is rebuilt under this item rather than shared with other.
__m_VCL_Credentials = new Ixvotix.BasicLab.Login(this, "Credentials", other.Credentials);
// If other is buffering, only its assigned fields are copied. Otherwise all four are read through
// other's getters, which may query native code. Either way, the values go through this item's
// setters, so they land in storage or in native code depending on this item's state.
if (other.__VCL_TMP_Storage__ != null)
{
if (other.__VCL_TMP_Storage__.ServerURL.IsAssigned())
ServerURL = other.__VCL_TMP_Storage__.ServerURL.Get();
if (other.__VCL_TMP_Storage__.TemplateURL.IsAssigned())
TemplateURL = other.__VCL_TMP_Storage__.TemplateURL.Get();
if (other.__VCL_TMP_Storage__.AutoDestroy.IsAssigned())
AutoDestroy = other.__VCL_TMP_Storage__.AutoDestroy.Get();
if (other.__VCL_TMP_Storage__.Enabled.IsAssigned())
Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
}
else if (other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
{
ServerURL = other.ServerURL;
TemplateURL = other.TemplateURL;
AutoDestroy = other.AutoDestroy;
Enabled = other.Enabled;
}
}
else
{
// Without a source, a default Login is created, so Credentials is non-null after every
// constructor.
__m_VCL_Credentials = new Ixvotix.BasicLab.Login(this, "Credentials");
}
}
public ASFPublishingPoint()
{
// Storage is created before initialisation, so a standalone item buffers all settings until it
// gains a handle.
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers(null, null);
}
public ASFPublishingPoint(IVclContainer container) : base(container)
{
_VCL_InitMembers(container, null);
}
public ASFPublishingPoint(IVclContainer container, string property_name) : base(container, property_name)
{
_VCL_InitMembers(container, null);
}
public ASFPublishingPoint(IVclContainer container, string property_name, ASFPublishingPoint other) : base(container, property_name, other)
{
_VCL_InitMembers(container, other);
}
public ASFPublishingPoint(IVclContainer container, IntPtr handle) : base(container, handle)
{
_VCL_InitMembers(container, null);
}
public ASFPublishingPoint(IVclContainer container, IntPtr handle, ASFPublishingPoint other) : base(container, handle, other)
{
_VCL_InitMembers(container, other);
}
public ASFPublishingPoint(IntPtr handle) : base(handle)
{
_VCL_InitMembers(null, null);
}
/// <summary>
/// Clears the native registration for the handle and disposes the dispatcher. Setting it to null
/// makes a second call do nothing.
/// </summary>
private void VCL_Int_ReleaseDelegates()
{
IntPtr handle = Get_Own_Handle();
if (__m_VCL_OnStatus.Dispatch != null)
{
__m_VCL_OnStatus.Dispatch.ClearReff(handle);
__m_VCL_OnStatus.Dispatch.Dispose();
__m_VCL_OnStatus.Dispatch = null;
}
}
/// <summary>
/// Passes false, so delegate release is skipped, but Credentials is still disposed in
/// __INT_Disposed.
/// </summary>
~ASFPublishingPoint()
{
Dispose(false);
}
protected override void __INT_Disposed(bool disposing)
{
// Delegates are released only on explicit disposal, not from the finalizer.
if (disposing)
VCL_Int_ReleaseDelegates();
VclProperty.DisposeElement<Ixvotix.BasicLab.Login>(ref __m_VCL_Credentials);
base.__INT_Disposed(disposing);
}
/// <summary>
/// After the base update, gives the item a new dispatcher and replaces Credentials with a fresh
/// default Login, disposing the old one after it is detached.
/// </summary>
public override void VCLUpdate()
{
base.VCLUpdate();
__m_VCL_OnStatus.Dispatch = new LocalImports.ASFPublishingPoint.__t_VCL_OnStatus(this);
IDisposable oldCredentials = __m_VCL_Credentials;
Remove_VCL_Child((IVclContainer)__m_VCL_Credentials);
__m_VCL_Credentials = new Ixvotix.BasicLab.Login(this, "Credentials");
VclProperty.DisposeElement<IDisposable>(ref oldCredentials);
}
/// <summary>
/// Each VclTmpStorage field records whether it was assigned, which decides whether getters and
/// write-back use it.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
public VclTmpStorage<string> ServerURL;
public VclTmpStorage<string> TemplateURL;
public VclTmpStorage<bool> AutoDestroy;
public VclTmpStorage<bool> Enabled;
}
}
}
namespace Ixvotix.AudioLab.LocalImports
{
/// <summary>
/// Native exports for this class. String setters marshal the value as a wide (UTF-16) string, and
/// string getters return a pointer that callers convert.
/// </summary>
internal class ASFPublishingPoint
{
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_Credentials(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_Credentials(IntPtr _Instance, IntPtr _Value);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_ServerURL(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_ServerURL(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern IntPtr MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_TemplateURL(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_TemplateURL(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern bool MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_AutoDestroy(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_AutoDestroy(IntPtr _Instance, bool _Value);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern bool MLWMFBaseComponent_o_TMLASFPublishingPoint_o_GetProperty_o_Enabled(IntPtr _Instance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] internal static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);
/// <summary>
/// Connects the generic status event handler to this class's native exports. RegisterDelegate
/// installs the callback with an instance pointer, and ClearDelegate removes it for a handle.
/// </summary>
internal class __t_VCL_OnStatus : _TMLWMFStatusEvent_EventHandler_
{
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] private static extern IntPtr MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_OnStatus(IntPtr _Instance, _TMLWMFStatusEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)] private static extern void MLWMFBaseComponent_o_TMLASFPublishingPoint_o_ClearProperty_o_OnStatus(IntPtr _Instance);
public __t_VCL_OnStatus(object aOwner) : base(aOwner)
{
}
protected override void RegisterDelegate(IntPtr aVCLHandle, _TMLWMFStatusEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
{
MLWMFBaseComponent_o_TMLASFPublishingPoint_o_SetProperty_o_OnStatus(aVCLHandle, aDelegate, aInstance);
}
protected override void ClearDelegate(IntPtr aVCLHandle)
{
MLWMFBaseComponent_o_TMLASFPublishingPoint_o_ClearProperty_o_OnStatus(aVCLHandle);
}
}
}
}
