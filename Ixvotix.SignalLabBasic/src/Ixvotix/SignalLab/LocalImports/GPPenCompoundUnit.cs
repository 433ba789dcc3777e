/*
 * Exposes the compound pen segments as a float array that the designer can edit. The class reuses
 * everything from GPSingleArray except Add, which it sends to the compound-specific native add
 * routine instead. Its static constructor records the native class name for this managed type in
 * TGlobalMap. The constructors only forward their arguments to the base.
 */
#region USED NAMESPACES

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Vcl;

#endregion

namespace Ixvotix.SignalLab.LocalImports {
internal class GPPenCompound {

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);  // TLPGPPenCompound

} // Ixvotix.SignalLab.LocalImports
} // Ixvotix
namespace Ixvotix.SignalLab {
[DescriptionAttribute("GDI+ pen compound properties class.")]
[ToolboxItem(false)]
public class GPPenCompound : GPSingleArray {
/// <summary>
/// Links the native compound class name to this managed type.
/// </summary>
static GPPenCompound() {
TGlobalMap.RegisterVclName("TLPGPPenCompound", "Ixvotix.SignalLab.GPPenCompound");
}
public static void ____ForceInit____() { }
/// <summary>
/// Calls the native compound add routine with this object's handle, not the inherited add path.
/// </summary>
public override void Add( float AValue ) {
LocalImports.GPPenCompound.LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue );
} // Add
public GPPenCompound() {
}
public GPPenCompound(IVclContainer container) : base(container) {
}
public GPPenCompound(IVclContainer container, string property_name) : base(container, property_name) {
}
public GPPenCompound(IVclContainer container, string property_name, GPPenCompound other) : base(container, property_name, other) {
}
public GPPenCompound(IVclContainer container, IntPtr handle) : base(container, handle) {
}
public GPPenCompound(IVclContainer container, IntPtr handle, GPPenCompound other) : base(container, handle, other) {
}
public GPPenCompound(IntPtr handle) : base(handle) {
}
} // Ixvotix.SignalLab.GPPenCompound
} // Ixvotix
