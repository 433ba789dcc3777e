/*
 * Adds a single on/off switch, Enabled, to the rectangle settings inherited from RectRegion, held
 * either in a temporary buffer or in the native object behind the handle. Writes go to the buffer
 * whenever one exists or no handle is present, and to the native setter otherwise. Reads prefer an
 * assigned buffered value, then the native getter, then false. VCL_PopulateStorage captures the
 * native value into a new buffer, and VCL_PopulateFromStorage clears the buffer before writing the
 * value back so the write reaches the native object; each method then defers to the base class for
 * the inherited fields.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description( "Optional rectangular region properties class." )]
public class OptionalRectRegion : RectRegion
{
	private class __T_VCL_TMP_STORAGE__
	{
		/// <summary>
		/// Pending Enabled value; an unassigned slot means the value was never set while buffering.
		/// </summary>
		public Vcl.VclTmpStorage<bool> Enabled;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	static OptionalRectRegion()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLOptionalRectRegion", "Ixvotix.VideoLab.OptionalRectRegion");
	}
	public static new void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }
	public override void VCL_PopulateStorage( bool InvalidateHandle ) {
		// An existing buffer is kept as is, so repeated calls do not overwrite pending values with
		// native ones.
		if ( __VCL_TMP_Storage__ == null ) {
			var __TMP_STORAGE__ = new __T_VCL_TMP_STORAGE__();
			if ( Get_Own_Handle() != System.IntPtr.Zero ) {
				__TMP_STORAGE__.Enabled.Set( Enabled );
			}
			__VCL_TMP_Storage__ = __TMP_STORAGE__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage() {
		System.IntPtr _Handle = Get_Own_Handle();
		if ( _Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null ) {
			var __TMP_STORAGE__ = __VCL_TMP_Storage__;
			// Detaching first is required: otherwise the setter would write back into the buffer
			// instead of the native object.
			__VCL_TMP_Storage__ = null;
			if ( __TMP_STORAGE__.Enabled.IsAssigned() ) Enabled = __TMP_STORAGE__.Enabled.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( false )]
	[System.ComponentModel.Description( "Enables/Disables the region." )]
	public virtual bool Enabled { 
		get {
			return __VCL_Getter_Enabled( false  );
		}
		set {
			// Creating a buffer here keeps a value set before a handle exists; once
			// VCL_PopulateFromStorage has cleared the buffer and a handle is present, the native
			// call below is used instead.
			if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if ( __VCL_TMP_Storage__ != null ) {
				__VCL_TMP_Storage__.Enabled.Set( value );
				return;
			}
			LocalImports.OptionalRectRegion.VLRectRegion_o_TVLOptionalRectRegion_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_Enabled( bool _default_value_ ) {
		// Returns false for a fresh instance with nothing assigned and no handle.
		if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() ) {
			return __VCL_TMP_Storage__.Enabled.Get();
		}
		if ( Get_Own_Handle() != System.IntPtr.Zero ) {
			return LocalImports.OptionalRectRegion.VLRectRegion_o_TVLOptionalRectRegion_o_GetProperty_o_Enabled( Get_Own_Handle() );
		}
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage() {
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalRectRegion other ) {
		// Buffers when the owning container is buffering, so nested settings and their container
		// stay in the same mode.
		if ( ( container != null ) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if ( other != null ) {
			// Copies only what the other instance assigned while buffering; with no buffer, it
			// falls back to reading the other instance's property, which may call into its native
			// object.
			if ( other.__VCL_TMP_Storage__ != null ) {
				if ( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get(); 
			} else if ( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero ) {
				Enabled = other.Enabled; 
			}
		}
	}
	public OptionalRectRegion() : 
		base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public OptionalRectRegion( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public OptionalRectRegion( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name ) 
	{
		_VCL_InitMembers( container, null );
	}
	public OptionalRectRegion( Vcl.IVclContainer container, string property_name, OptionalRectRegion other ) : 
		base( container, property_name, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public OptionalRectRegion( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle ) 
	{
		_VCL_InitMembers( container, null );
	}
	public OptionalRectRegion( Vcl.IVclContainer container, System.IntPtr handle, OptionalRectRegion other ) : 
		base( container, handle, other ) 
	{
		_VCL_InitMembers( container, other );
	}
	public OptionalRectRegion( System.IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}
namespace LocalImports
{

	internal class OptionalRectRegion {
		/// <summary>
		/// The bool return and argument use the default P/Invoke marshaling for bool, a 4-byte
		/// Win32 BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLOptionalRectRegion_o_GetProperty_o_Enabled", SetLastError=true)]
		public extern static bool VLRectRegion_o_TVLOptionalRectRegion_o_GetProperty_o_Enabled( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLRectRegion_o_TVLOptionalRectRegion_o_SetProperty_o_Enabled", SetLastError=true)]
		public extern static void VLRectRegion_o_TVLOptionalRectRegion_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );
	}

}
}
}
