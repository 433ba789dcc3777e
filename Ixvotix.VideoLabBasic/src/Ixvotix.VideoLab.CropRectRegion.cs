/*
 * Exposes the Left and Top offsets of a crop rectangle, whose other settings come from
 * DefaultSize, as properties backed either by a native object or by a temporary store. While there
 * is no native handle, setters write into the store and getters read from it, falling back to 0.
 * Once a handle exists and VCL_PopulateFromStorage has drained the store, reads and writes go
 * straight to the exported functions in LocalImports.CropRectRegion. VCL_PopulateStorage snapshots
 * native values into a new store, so the two populate methods bracket a period in which the handle
 * may change.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.Description( "Crop rectangle parameters class." )]
[System.ComponentModel.ToolboxItem( false )]
public class CropRectRegion : DefaultSize
{
	/// <summary>
	/// Holds pending Left and Top values; each slot tracks whether it was assigned, so unset slots
	/// fall through to the native value or the default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Left, Top;
	}
	/// <summary>
	/// Null means values live in the native object; non-null makes Get_Has_Storage report true and
	/// makes the setters buffer here.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	static CropRectRegion()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLCropRectRegion", "Ixvotix.VideoLab.CropRectRegion");
	}
	public static new void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }
	public override void VCL_PopulateStorage( bool InvalidateHandle ) {
		// Only the first call builds a store; a later call keeps the values already buffered
		// instead of overwriting them.
		if ( __VCL_TMP_Storage__ == null ) {
			var __TMP_STORAGE__ = new __T_VCL_TMP_STORAGE__();
			// Without a handle there is nothing to read, so the store starts with both slots
			// unassigned.
			if ( Get_Own_Handle() != System.IntPtr.Zero ) {
				__TMP_STORAGE__.Left.Set( Left );
				__TMP_STORAGE__.Top.Set( Top );
			}
			__VCL_TMP_Storage__ = __TMP_STORAGE__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage() {
		System.IntPtr _Handle = Get_Own_Handle();
		if ( _Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
			var __TMP_STORAGE__ = __VCL_TMP_Storage__;
			// The store is detached before the assignments below because the setters write into
			// any non-null store; clearing it first sends Left and Top to the native object
			// through the handle.
			__VCL_TMP_Storage__ = null;
			// Unassigned slots are skipped, so native values that were never set while buffering
			// are left as they are.
			if ( __TMP_STORAGE__.Left.IsAssigned() ) Left = __TMP_STORAGE__.Left.Get();
			if ( __TMP_STORAGE__.Top.IsAssigned() ) Top = __TMP_STORAGE__.Top.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( 0 )]
	[System.ComponentModel.Description( "Specifies the Left position of the crop." )]
	public virtual int Left { 
		get {
			return __VCL_Getter_Left( 0 );
		}
		set {
			// With no handle and no store, a store is created so the value is kept until a handle
			// exists, rather than calling the native setter with a zero handle.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Left.Set( value );
				return;
			}
			LocalImports.CropRectRegion.VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Left( Get_Own_Handle(), value );
		}
	}
	protected int __VCL_Getter_Left( int _default_value_ ) {
		// Lookup order is an assigned stored value, then the native property if there is a handle,
		// then the caller's default; a new instance with nothing set returns 0.
		if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Left.IsAssigned() ) {
			return __VCL_TMP_Storage__.Left.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero ) {
			return LocalImports.CropRectRegion.VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Left( Get_Own_Handle() );
		}
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( 0 )]
	[System.ComponentModel.Description( "Specifies the Top position of the crop." )]
	public virtual int Top { 
		get {
			return __VCL_Getter_Top( 0 );
		}
		set {
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Top.Set( value );
				return;
			}
			LocalImports.CropRectRegion.VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Top( Get_Own_Handle(), value );
		}
	}
	protected int __VCL_Getter_Top( int _default_value_ ) {
		if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Top.IsAssigned() ) {
			return __VCL_TMP_Storage__.Top.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero ) {
			return LocalImports.CropRectRegion.VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Top( Get_Own_Handle() );
		}
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage() {
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers( Vcl.IVclContainer container, CropRectRegion other ) {
		// A child of a buffering container also buffers, so values set here stay in memory along
		// with the container's.
		if ( ( container != null ) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if ( other != null ) {
			// Only slots the other instance actually assigned are copied; when it has a store, its
			// native values are not read even if it has a handle.
			if ( other.__VCL_TMP_Storage__ != null ) {
				if ( other.__VCL_TMP_Storage__.Left.IsAssigned() ) Left = other.__VCL_TMP_Storage__.Left.Get();
				if ( other.__VCL_TMP_Storage__.Top.IsAssigned() ) Top = other.__VCL_TMP_Storage__.Top.Get(); 
			} else if ( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) {
				Left = other.Left; 
				Top = other.Top; 
			}
		}
	}
	public CropRectRegion() : 
		base()
	{
		// The parameterless constructor has no handle, so it starts with a store and every
		// property write is buffered.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public CropRectRegion( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public CropRectRegion( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name ) 
	{
		_VCL_InitMembers( container, null );
	}
	public CropRectRegion( Vcl.IVclContainer container, string property_name, CropRectRegion other ) : 
		base( container, property_name, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public CropRectRegion( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle ) 
	{
		_VCL_InitMembers( container, null );
	}
	public CropRectRegion( Vcl.IVclContainer container, System.IntPtr handle, CropRectRegion other ) : 
		base( container, handle, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public CropRectRegion( System.IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}
namespace LocalImports
{

	internal class CropRectRegion {
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Left", SetLastError=true)]
		public extern static int VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Left( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Left", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Left( System.IntPtr _Instance, int _Value );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Top", SetLastError=true)]
		public extern static int VLRectRegion_o_TVLCropRectRegion_o_GetProperty_o_Top( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Top", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLCropRectRegion_o_SetProperty_o_Top( System.IntPtr _Instance, int _Value );
	}

}
}
}
