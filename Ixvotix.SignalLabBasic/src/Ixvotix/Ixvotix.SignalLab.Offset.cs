//---------------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix
{
	namespace SignalLab
	{
	//---------------------------------------------------------------------------
	[Description("X, Y offsets property class.")]
[ToolboxItem(false)]
	public class Offset : VclProperty
	{
			static Offset()
			{
				// Runs once before the type's first use, including a call to ____ForceInit____,
				// and maps the native class name to this managed type in TGlobalMap.
				TGlobalMap.RegisterVclName( "TSLOffset", "Ixvotix.SignalLab.Offset" );
			}
/// <exclude/>
public static void ____ForceInit____() { }

/// <summary>
/// True while CX and CY are held in the managed buffer instead of being read from the native
/// object.
/// </summary>
public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ) ; }
/// <summary>
/// Creates a buffer only if none exists. With a handle, the buffer is seeded from the current
/// native values; without one, it starts empty.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle ) 
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			tmp_storage.CX.Set( this.CX );
			tmp_storage.CY.Set( this.CY );
		}
		__VCL_TMP_Storage__ = tmp_storage;
	}
	base.VCL_PopulateStorage( InvalidateHandle );
} // VCL_PopulateStorage
/// <summary>
/// Applies buffered offsets to the native object once the handle exists, then defers to the base.
/// </summary>
public override void VCL_PopulateFromStorage()
{
IntPtr own_handle = Get_Own_Handle();
	if( own_handle != IntPtr.Zero ) // It is already initialized
	{
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			// The buffer must be cleared before the assignments below, so that the CX and CY
			// setters take their native branch instead of refilling the buffer.
			__VCL_TMP_Storage__ = null;
			// Unassigned slots are skipped, leaving the native offset as it is.
			if( tmp_storage.CX.IsAssigned()) this.CX = tmp_storage.CX.Get();
			if( tmp_storage.CY.IsAssigned()) this.CY = tmp_storage.CY.Get();
		}
	}
	base.VCL_PopulateFromStorage();
} // VCL_PopulateFromStorage

[Description("X offset.")]
[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[DefaultValue(0)]
public virtual Int32 CX
{
	get { return __VCL_Getter_CX( 0 ); }
	// Buffers the value when there is no handle, or whenever a buffer exists; only a live handle
	// with no buffer writes straight to the native object.
	set 
	{ 
		if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.CX.Set( value ); 
		else
			LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX( Get_Own_Handle(), value ); 
	} 
} // CX

/// <summary>
/// The lookup order is buffer, then native object, then default. A parameterless Offset reads its
/// CX from its fresh buffer.
/// </summary>
protected Int32 __VCL_Getter_CX( Int32 _default_value_ )
{
	if( __VCL_TMP_Storage__ != null )
		return( __VCL_TMP_Storage__.CX.Get()); 
	if( Get_Own_Handle() != IntPtr.Zero )
		return( LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX( Get_Own_Handle()) ); 
	return _default_value_;
} // __VCL_Getter_CX

[Description("Y offset.")]
[Browsable(true)]
[DefaultValue(0)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
public virtual Int32 CY
{
	// Falls back to 0 when there is neither a buffer nor a handle.
	get { return __VCL_Getter_CY( 0 ); }
	set 
	{ 
		// Same routing as CX: setting CY before a handle exists creates the buffer on first use.
		if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.CY.Set( value ); 
		else
			LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY( Get_Own_Handle(), value ); 
	}
} // CY

/// <summary>
/// Returns the buffered CY if a buffer exists, even when a handle is present; the native value is
/// read only when there is no buffer.
/// </summary>
protected Int32 __VCL_Getter_CY( Int32 _default_value_ )
{
	if( __VCL_TMP_Storage__ != null )
		return( __VCL_TMP_Storage__.CY.Get()); 
	if( Get_Own_Handle() != IntPtr.Zero )
		return( LocalImports.Offset.SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY( Get_Own_Handle()) ); 
	return _default_value_;
} // __VCL_Getter_CY

/// <summary>
/// One assignable slot per offset axis.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<Int32> CX;
	public VclTmpStorage<Int32> CY;
}
/// <summary>
/// Non-null means the values live here and have not yet been pushed to the native object.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

public override void VCL_DestroyIntStorge()
{
	// Drops the buffer along with any offsets that were never applied.
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
}

/// <summary>
/// Called from every constructor. A buffering container makes this property buffer too. From
/// another Offset, copies only assigned buffered fields, or reads both axes through the getters
/// when the other has a handle.
/// </summary>
void _VCL_InitMembers( IVclContainer container, Offset other )
{
	if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
	if( other != null )
	{
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.CX.IsAssigned()) this.CX = other.__VCL_TMP_Storage__.CX.Get();
			if( other.__VCL_TMP_Storage__.CY.IsAssigned()) this.CY = other.__VCL_TMP_Storage__.CY.Get();
		}
		else 
			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				this.CX = other.CX;
				this.CY = other.CY;
			}
	}
} // _VCL_InitMembers

public Offset() 
{ 
	// No container or handle exists yet, so values set before attachment go into this buffer.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
	_VCL_InitMembers( null, null ); 
}
public Offset( IVclContainer container ) 
	: base( container ) 
{ 
	_VCL_InitMembers( container, null ); 
}
public Offset( IVclContainer container, String property_name ) 
	: base( container, property_name ) 
{ 
	_VCL_InitMembers( container, null ); 
}
public Offset( IVclContainer container, String property_name, Offset other ) 
	: base( container, property_name, other ) 
{ 
	_VCL_InitMembers( container, other ); 
}
public Offset( IVclContainer container, IntPtr handle ) 
	: base( container, handle ) 
{ 
	_VCL_InitMembers( container, null ); 
}
/// <summary>
/// Wraps an existing native handle while copying the offsets of another instance through
/// _VCL_InitMembers.
/// </summary>
public Offset( IVclContainer container, IntPtr handle, Offset other ) 
	: base( container, handle, other ) 
{ 
	_VCL_InitMembers( container, other ); 
}
public Offset( IntPtr handle ) 
	: base( handle ) 
{ 
	_VCL_InitMembers( null, null ); 
}
}
//---------------------------------------------------------------------------
namespace LocalImports
		{
			internal class Offset
			{

/// <summary>
/// Native getters and setters keyed by instance handle. SetLastError=true preserves the native
/// error code for Marshal.GetLastWin32Error.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX", SetLastError=true)]
public static extern Int32 SLFilterTypes_o_TSLOffset_o_GetProperty_o_CX( System.IntPtr _Instance);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX", SetLastError=true)]
public static extern void SLFilterTypes_o_TSLOffset_o_SetProperty_o_CX( System.IntPtr _Instance, Int32 _Value);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY", SetLastError=true)]
public static extern Int32 SLFilterTypes_o_TSLOffset_o_GetProperty_o_CY( System.IntPtr _Instance);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY", SetLastError=true)]
public static extern void SLFilterTypes_o_TSLOffset_o_SetProperty_o_CY( System.IntPtr _Instance, Int32 _Value);

			}
		}
//---------------------------------------------------------------------------
    }
}
