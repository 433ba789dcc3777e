/*
 * Declares the native entry points for a float-array object in the native package: read or write
 * an item by index, read the count, clear, append, and begin or end an update. It also declares
 * GPCustomDash, the designer-facing custom dash pattern. GPCustomDash adds no behaviour of its own
 * and inherits all array handling from GPSingleArray. Its static constructor links the native
 * class name to the managed type, and each constructor passes its container, property name, handle
 * or source object straight to the base.
 */
#region USED NAMESPACES

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Vcl;

#endregion

namespace Ixvotix.SignalLab.LocalImports {
/// <summary>
/// Raw P/Invoke declarations; each call takes the native instance handle as its first argument, and
/// the entry point name spells out the native class and member it reaches.
/// </summary>
internal class GPSingleArray {

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern float LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items(IntPtr _Instance, Int32 Index);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items(IntPtr _Instance, Int32 Index, float _Value);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern Int32 LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count(IntPtr _Instance);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear(IntPtr _Instance);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate(IntPtr _Instance);  // TLPGPSingleArray

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate(IntPtr _Instance);  // TLPGPSingleArray

} // Ixvotix.SignalLab.LocalImports
} // Ixvotix
namespace Ixvotix.SignalLab {
[DescriptionAttribute("GDI+ custom pen dash properties class.")]
[ToolboxItem(false)]
public class GPCustomDash : GPSingleArray {
/// <summary>
/// Registers the native class name against this managed type name in TGlobalMap, so a native object
/// of that class can be matched to GPCustomDash.
/// </summary>
static GPCustomDash() {
TGlobalMap.RegisterVclName("TLPGPCustomDash", "Ixvotix.SignalLab.GPCustomDash");
}
/// <summary>
/// The body is empty; calling it is enough to make the runtime run the static constructor, so the
/// name registration happens before any instance exists.
/// </summary>
public static void ____ForceInit____() { }
public GPCustomDash() {
}
public GPCustomDash(IVclContainer container) : base(container) {
}
public GPCustomDash(IVclContainer container, string property_name) : base(container, property_name) {
}
public GPCustomDash(IVclContainer container, string property_name, GPCustomDash other) : base(container, property_name, other) {
}
public GPCustomDash(IVclContainer container, IntPtr handle) : base(container, handle) {
}
public GPCustomDash(IVclContainer container, IntPtr handle, GPCustomDash other) : base(container, handle, other) {
}
/// <summary>
/// Wraps an existing native object by its handle, with no container.
/// </summary>
public GPCustomDash(IntPtr handle) : base(handle) {
}
} // Ixvotix.SignalLab.GPCustomDash
} // Ixvotix
