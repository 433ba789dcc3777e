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
	[Description("Property class for specifying signal delays.")]
[ToolboxItem(false)]
	public class DelayValue : VclProperty
	{
			static DelayValue()
			{
				TGlobalMap.RegisterVclName( "TSLDelayValue", "Ixvotix.SignalLab.DelayValue" );
			}
/// <exclude/>
public static void ____ForceInit____() { }

/// <summary>
/// Reports true while property values are held in the managed buffer instead of being read from the
/// native object.
/// </summary>
public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ) ; }
/// <summary>
/// Copies the current values into a new buffer, then lets the base do the same. If a buffer already
/// exists it is kept unchanged, so values already buffered are not overwritten by a fresh read.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle ) 
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
		// Without a native handle there is nothing to read, so the new buffer starts with every
		// field unassigned.
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			tmp_storage.Value.Set( this.Value );
			tmp_storage.Mode.Set( this.Mode );
		}
		__VCL_TMP_Storage__ = tmp_storage;
	}
	base.VCL_PopulateStorage( InvalidateHandle );
} // VCL_PopulateStorage
/// <summary>
/// Moves buffered values onto the native object once it exists, then passes control to the base for
/// its own state.
/// </summary>
public override void VCL_PopulateFromStorage()
{
IntPtr own_handle = Get_Own_Handle();
	if( own_handle != IntPtr.Zero ) // It is already initialized
	{
		if( __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
			// The buffer is detached before the setters run. With it null and a handle present,
			// the Value and Mode setters call the native setters instead of writing back into the
			// buffer.
			__VCL_TMP_Storage__ = null;
			// Only fields that were actually set are pushed, so a field that was never assigned
			// keeps the native object's own value.
			if( tmp_storage.Value.IsAssigned()) this.Value = tmp_storage.Value.Get();
			if( tmp_storage.Mode.IsAssigned()) this.Mode = tmp_storage.Mode.Get();
		}
	}
	base.VCL_PopulateFromStorage();
} // VCL_PopulateFromStorage

[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Description("Specifies the value of the delay.")]
[DefaultValue(100)]
[Browsable(true)]
public virtual Int64 Value
{
	get { return __VCL_Getter_Value( 100 ); }
	// Routing: with no handle, a buffer is created if needed and the value is buffered. With a
	// buffer present, the value is buffered even if a handle exists. Only a handle with no buffer
	// reaches the native setter.
	set 
	{ 
		if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.Value.Set( value ); 
		else
			LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value( Get_Own_Handle(), value ); 
	}
} // Value

/// <summary>
/// Reads the buffer first, then the native object, then the caller's default. For example, with
/// neither a buffer nor a handle, Value reads 100.
/// </summary>
protected Int64 __VCL_Getter_Value( Int64 _default_value_ )
{
	if( __VCL_TMP_Storage__ != null )
			return( __VCL_TMP_Storage__.Value.Get()); 
	if( Get_Own_Handle() != IntPtr.Zero )
		return( LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value( Get_Own_Handle()) ); 
	return _default_value_;
} // __VCL_Getter_Value

[Browsable(true)]
[Description("Specifies the mode (samples or time) of the delay.")]
[DefaultValue(DelayMode.Milliseconds)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( UITypeEditor ))]
public virtual DelayMode Mode
{
	get { return __VCL_Getter_Mode( DelayMode.Milliseconds ); }
	set 
	{ 
		if( Get_Own_Handle() == IntPtr.Zero )
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.Mode.Set( value ); 
		else
			LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode( Get_Own_Handle(), value ); 
	}
} // Mode

/// <summary>
/// Same lookup order as __VCL_Getter_Value, falling back to Milliseconds.
/// </summary>
protected DelayMode __VCL_Getter_Mode( DelayMode _default_value_ )
{
	if( __VCL_TMP_Storage__ != null )
		return( __VCL_TMP_Storage__.Mode.Get()); 
	if( Get_Own_Handle() != IntPtr.Zero )
		return( LocalImports.DelayValue.SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode( Get_Own_Handle()) ); 
	return _default_value_;
} // __VCL_Getter_Mode

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[DefaultValue((String)null)]
public override VclBinaryData InternalData
{
	get { return base.InternalData; }
	// Only the setter is overridden, routing through __VCL_SetBinaryDataProperty; reads go
	// straight to the base.
	set { __VCL_SetBinaryDataProperty( value ); }
}
/// <summary>
/// Prepends Mode to the base's enum array. If the base returns {4, 7}, the result is {(int)Mode, 4,
/// 7}. If the base returns null and Mode is Milliseconds, the result is null; any other Mode gives
/// a one-element array.
/// </summary>
public override Int32[] GetEnumsData()
{
    Int32[] base_data = base.GetEnumsData(); 
    Int32 len = 1;
    if( base_data != null ) 
        len = len + base_data.Length; 
    Int32[] data = new Int32[ len ]; 
    // has_data stays true only while Mode equals its default, and it matters only when the base
    // has no data.
    Boolean has_data = true; 
    data[ 0] = (Int32)this.Mode; 
    if( this.Mode != DelayMode.Milliseconds ) 
        has_data = false; 
    if( base_data == null ) 
    { 
        if( has_data ) 
            return null; 
    } 
    else
    { 
        for( int i = 0; i < base_data.Length; i++ )
            data[ i + 1 ] = base_data[ i ]; 
    } 
    return data; 
}
/// <summary>
/// Reads one entry for Mode and hands the next index to the base, the reverse of the GetEnumsData
/// layout. With enums {2, 4, 7} and start 0, Mode becomes (DelayMode)2 and the base reads from
/// index 1. Past the end, neither Mode nor the base changes.
/// </summary>
public override void SetEnumsData( Int32[] enums, Int32 start_index )
{
    if( start_index >= enums.Length ) 
        return; 
    this.Mode = ( DelayMode )enums[ start_index ]; 
    base.SetEnumsData( enums, start_index + 1 ); 
}
/// <summary>
/// Holds one slot per property; each slot records whether it was assigned as well as its value.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public VclTmpStorage<Int64> Value;
	public VclTmpStorage<DelayMode> Mode;
}
/// <summary>
/// When non-null, property values live here; when null, the native object holds them.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

public override void VCL_DestroyIntStorge()
{
	// Any buffered values not yet pushed to the native object are discarded here.
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
}

/// <summary>
/// Shared by every constructor. A container that is itself buffering makes this property buffer
/// too. A buffered source copies only its assigned fields; a source with a handle is copied through
/// its getters, which read the native values.
/// </summary>
void _VCL_InitMembers( IVclContainer container, DelayValue other )
{
	if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
	if( other != null )
	{
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.Value.IsAssigned()) this.Value = other.__VCL_TMP_Storage__.Value.Get();
			if( other.__VCL_TMP_Storage__.Mode.IsAssigned()) this.Mode = other.__VCL_TMP_Storage__.Mode.Get();
		}
		else 
			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				this.Value = other.Value;
				this.Mode = other.Mode;
			}
	}
} // _VCL_InitMembers

public DelayValue() 
{ 
	// With no container or handle to attach to, this instance buffers from the start.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
	_VCL_InitMembers( null, null ); 
}
public DelayValue( IVclContainer container ) 
	: base( container ) 
{ 
	_VCL_InitMembers( container, null ); 
}
public DelayValue( IVclContainer container, String property_name ) 
	: base( container, property_name ) 
{ 
	_VCL_InitMembers( container, null ); 
}
public DelayValue( IVclContainer container, String property_name, DelayValue other ) 
	: base( container, property_name, other ) 
{ 
	_VCL_InitMembers( container, other ); 
}
public DelayValue( IVclContainer container, IntPtr handle ) 
	: base( container, handle ) 
{ 
	_VCL_InitMembers( container, null ); 
}
public DelayValue( IVclContainer container, IntPtr handle, DelayValue other ) 
	: base( container, handle, other ) 
{ 
	_VCL_InitMembers( container, other ); 
}
public DelayValue( IntPtr handle ) 
	: base( handle ) 
{ 
	_VCL_InitMembers( null, null ); 
}
}
//---------------------------------------------------------------------------
namespace LocalImports
		{
			internal class DelayValue
			{

/// <summary>
/// P/Invoke entry points into the native package, each taking the native instance handle first.
/// SetLastError=true makes the native error code available to Marshal.GetLastWin32Error after each
/// call.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value", SetLastError=true)]
public static extern Int64 SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Value( System.IntPtr _Instance);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value", SetLastError=true)]
public static extern void SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Value( System.IntPtr _Instance, Int64 _Value);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode", SetLastError=true)]
public static extern DelayMode SLFilterTypes_o_TSLDelayValue_o_GetProperty_o_Mode( System.IntPtr _Instance);

[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode", SetLastError=true)]
public static extern void SLFilterTypes_o_TSLDelayValue_o_SetProperty_o_Mode( System.IntPtr _Instance, DelayMode _Value);

			}
		}
//---------------------------------------------------------------------------
    }
}
