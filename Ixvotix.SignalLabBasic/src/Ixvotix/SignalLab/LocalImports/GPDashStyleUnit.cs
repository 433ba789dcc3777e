/*
 * Wraps the native pen dash settings: the dash style, the dash offset and a nested custom dash
 * pattern. Style and Offset are kept in a private storage object until the values can go to the
 * native object. When a handle exists and no storage is active, reads and writes go straight to
 * the native package. VCL_PopulateStorage copies the native values into storage, and
 * VCL_PopulateFromStorage writes the stored values back and drops the storage. The CustomDash
 * child is created in the constructors, rebuilt by VCLUpdate and disposed with its parent.
 * GetEnumsData and SetEnumsData pack Style into an int array ahead of the base class's values.
 */
#region USED NAMESPACES

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
using Vcl;

#endregion

namespace Ixvotix.SignalLab.LocalImports {
internal class GPDashStyle {

/// <summary>
/// Returns a native handle for the nested custom dash object, not a managed object.
/// </summary>
[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern IntPtr LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_CustomDash(IntPtr _Instance);  // TLPGPDashStyle

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_CustomDash(IntPtr _Instance, IntPtr _Value);  // TLPGPDashStyle

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern DashStyle LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style(IntPtr _Instance);  // TLPGPDashStyle

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style(IntPtr _Instance, DashStyle _Value);  // TLPGPDashStyle

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern float LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset(IntPtr _Instance);  // TLPGPDashStyle

[ DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true) ]
public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset(IntPtr _Instance, float _Value);  // TLPGPDashStyle

} // Ixvotix.SignalLab.LocalImports
} // Ixvotix
namespace Ixvotix.SignalLab {
[ToolboxItem(false)]
[DescriptionAttribute("GDI+ pen dash style properties class.")]
public class GPDashStyle : Vcl.VclProperty {
static GPDashStyle() {
TGlobalMap.RegisterVclName("TLPGPDashStyle", "Ixvotix.SignalLab.GPDashStyle");
}
public static void ____ForceInit____() { }
/// <summary>
/// Reports whether values are currently held in managed storage rather than in the native object.
/// </summary>
public override bool Get_Has_Storage() {
return ! ( __VCL_TMP_Storage__ == null );
}
/// <summary>
/// Storage is created only once. It is filled from the native object only when a handle exists, so
/// with no handle it starts empty and the getters use the storage's values.
/// </summary>
public override void VCL_PopulateStorage(bool InvalidateHandle) {
if ( __VCL_TMP_Storage__ == null ) {
__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
if ( Get_Own_Handle() != IntPtr.Zero ) {
tmp_storage.Style.Set( Style );
tmp_storage.Offset.Set( Offset );
} // if
__VCL_TMP_Storage__ = tmp_storage;
} // if
base.VCL_PopulateStorage( InvalidateHandle );
} // VCL_PopulateStorage
/// <summary>
/// Nothing is written back unless both a handle and storage exist, and only values marked as
/// assigned are applied.
/// </summary>
public override void VCL_PopulateFromStorage() {
IntPtr the_handle = Get_Own_Handle();
if ( the_handle != IntPtr.Zero ) {
if ( __VCL_TMP_Storage__ != null ) {
__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
// Storage must be cleared before the setters run, because a setter writes into storage whenever
// storage is non-null; otherwise the values would just go back into storage instead of reaching
// the native object.
__VCL_TMP_Storage__ = null;
if ( tmp_storage.Style.IsAssigned() ) Style = tmp_storage.Style.Get();
if ( tmp_storage.Offset.IsAssigned() ) Offset = tmp_storage.Offset.Get();
} // if
} // if
base.VCL_PopulateFromStorage();
} // VCL_PopulateFromStorage
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
/// <summary>
/// The nested custom dash child; every constructor gives it a value, and VCL_DestroyIntStorge,
/// VCLUpdate and the disposal path all depend on it being set.
/// </summary>
GPCustomDash __m_VCL_CustomDash;
/// <summary>Specifies the desired custom dash.</summary>
[DescriptionAttribute("Specifies the desired custom dash.")]
[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual GPCustomDash CustomDash {
get {
return __m_VCL_CustomDash;
}
// The new value is copied into a fresh child named "CustomDash" and owned by this object. The old
// child is detached and then disposed. The passed object is disposed too, so the caller must not
// use it after the assignment.
set {
IDisposable dispose_object = __m_VCL_CustomDash;
Remove_VCL_Child(__m_VCL_CustomDash);
__m_VCL_CustomDash = new GPCustomDash(this, "CustomDash", value);
VclProperty.DisposeElement(ref dispose_object);
value.Dispose();
} // set
} // CustomDash

/// <summary>Specifies the style of the dash.</summary>
[DescriptionAttribute("Specifies the style of the dash.")]
[DefaultValue(DashStyle.Solid)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
[Browsable(true)]
	public virtual DashStyle Style { //TLPGPDashStyle.GetProperty, .SetProperty, TDashStyle, .ImportType
		get { return __VCL_Getter_Style( DashStyle.Solid ); }
		set {
			// With no native handle, storage is created on demand. When a handle exists but
			// storage is already active, the value still goes to storage until
			// VCL_PopulateFromStorage runs.
			if ( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Style.Set( value );
			else LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style( Get_Own_Handle() , value );
		} // set
	} //Style
	/// <summary>
	/// Order of lookup: storage first, then the native object, then the caller's default, which is
	/// Solid from the Style getter.
	/// </summary>
	protected DashStyle __VCL_Getter_Style( DashStyle _default_value_ ) {
		if ( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Style.Get();
		else if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style(Get_Own_Handle());
		else return _default_value_;
	} // __VCL_Getter_Style

	/// <summary>Specifies the offset of the dash.</summary>
[DescriptionAttribute("Specifies the offset of the dash.")]
[DefaultValue(0f)]
[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual float Offset { //TLPGPDashStyle.GetProperty, .SetProperty, Single, .Single
		// Follows the same storage, native and default order as Style, with a default of 0.
		get { return __VCL_Getter_Offset( 0f ); }
		set {
			if ( Get_Own_Handle() == IntPtr.Zero ) if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Offset.Set( value );
			else LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset( Get_Own_Handle() , value );
		} // set
	} //Offset
	protected float __VCL_Getter_Offset( float _default_value_ ) {
		if ( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Offset.Get();
		else if( Get_Own_Handle() != IntPtr.Zero ) return  LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset(Get_Own_Handle());
		else return _default_value_;
	} // __VCL_Getter_Offset
/// <summary>
/// Holds one slot per stored property; each slot tracks whether it was ever assigned, so untouched
/// values are not pushed to the native object.
/// </summary>
private class __T_VCL_TMP_STORAGE__ {
public VclTmpStorage< DashStyle > Style;
public VclTmpStorage< float > Offset;
} //__T_VCL_TMP_STORAGE__

/// <summary>Buffer for storing key dsigner information.</summary>
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[DefaultValue(null)]
public override VclBinaryData InternalData {
get {
return base.InternalData;
}
// Assignments go through the base binary-data setter rather than a plain field store.
set {
__VCL_SetBinaryDataProperty(value);
}
}
/// <summary>
/// The array layout is this class's Style at index 0 and the base values after it. For example,
/// with Style Dash and a null base list the result is [1]. With Style Solid and a null base list
/// the result is null, meaning nothing to save. When the base list is non-null, the result is
/// always returned, even if Style is Solid.
/// </summary>
public override int[] GetEnumsData() {
int[] basic_list =  base.GetEnumsData();
int own_length = 1;
if ( basic_list != null ) own_length += basic_list.Length;
int[] res = new int[ own_length ];
bool all_defaults = true;
res[0] = (int) Style;
if ( Style != DashStyle.Solid ) all_defaults = false;
if ( basic_list == null ) {
if ( all_defaults ) return null;
} else {
for( int i = 0; i < basic_list.Length; ++i ) res[i + 1] = basic_list[i];
} // if
return res;
} // GetEnumsData

/// <summary>
/// Reads Style from the given start index and passes the next index to the base, mirroring the
/// GetEnumsData layout; a short array stops here and the base gets nothing.
/// </summary>
public override void SetEnumsData( int[] enums, int start_index ) {
if ( enums.Length <= start_index ) return;
Style = (DashStyle) enums[start_index];
base.SetEnumsData( enums, start_index + 1 );
} // SetEnumsData
/// <summary>
/// Drops pending values without writing them to the native object, then clears the child's storage
/// and the base class's storage.
/// </summary>
public override void VCL_DestroyIntStorge() {
__VCL_TMP_Storage__ = null;
__m_VCL_CustomDash.VCL_DestroyIntStorge();
base.VCL_DestroyIntStorge();
} // VCL_DestroyIntStorge

/// <summary>
/// When the container keeps storage, this object starts in storage mode too. When copying from
/// another instance, only its assigned stored values are taken. If that instance has no storage but
/// has a handle, its current values are read through the properties.
/// </summary>
private void _VCL_InitMembers( IVclContainer container, GPDashStyle other ) {
if ( container != null ) if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if ( other != null ) {
__m_VCL_CustomDash = new GPCustomDash( this, "CustomDash", other.CustomDash );
if ( other.__VCL_TMP_Storage__ != null ) {
if ( other.__VCL_TMP_Storage__.Style.IsAssigned() ) Style = other.__VCL_TMP_Storage__.Style.Get();
if ( other.__VCL_TMP_Storage__.Offset.IsAssigned() ) Offset = other.__VCL_TMP_Storage__.Offset.Get();
} else {
if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) ) {
Style = other.Style;
Offset = other.Offset;
} // if
} // if
} // if
else __m_VCL_CustomDash = new GPCustomDash( this, "CustomDash" );
} // _VCL_InitMembers
/// <summary>
/// Storage is created before the members are set up, so an object built without a container or
/// handle keeps its values locally until VCL_PopulateFromStorage runs.
/// </summary>
public GPDashStyle()  {
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null, null );
} // constructor
public GPDashStyle( IVclContainer container ) : base(container)  {
_VCL_InitMembers( container, null );
} // constructor
public GPDashStyle( IVclContainer container, string property_name ) : base(container, property_name)  {
_VCL_InitMembers( container, null );
} // constructor
public GPDashStyle( IVclContainer container, string property_name, GPDashStyle other ) : base(container, property_name, other)  {
_VCL_InitMembers( container, other );
} // constructor
public GPDashStyle( IVclContainer container, IntPtr handle ) : base(container, handle)  {
_VCL_InitMembers( container, null );
} // constructor
public GPDashStyle( IVclContainer container, IntPtr handle, GPDashStyle other ) : base(container, handle, other)  {
_VCL_InitMembers( container, other );
} // constructor
public GPDashStyle( IntPtr handle ) : base(handle)  {
_VCL_InitMembers( null, null );
} // constructor
~GPDashStyle() {
Dispose( false );
} // finalizer
/// <summary>
/// Disposes the CustomDash child before the base disposal.
/// </summary>
protected override void __INT_Disposed(bool disposing) {
VclProperty.DisposeElement( ref __m_VCL_CustomDash );
base.__INT_Disposed(disposing);
} // __INT_Disposed
/// <summary>
/// After the base update, the child is replaced by a fresh one named "CustomDash". The old child is
/// detached and disposed only after its replacement is in place.
/// </summary>
public override void VCLUpdate() {
base.VCLUpdate();
IDisposable dispose_object = __m_VCL_CustomDash;
Remove_VCL_Child(__m_VCL_CustomDash);
__m_VCL_CustomDash = new GPCustomDash( this, "CustomDash" );
VclProperty.DisposeElement( ref dispose_object );
} // VCLUpdate
} // Ixvotix.SignalLab.GPDashStyle
} // Ixvotix
