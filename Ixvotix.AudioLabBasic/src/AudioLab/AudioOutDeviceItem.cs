/*
 * Wraps one native alternative-device entry, which holds only a device name. It uses the same
 * buffering as the device settings class: values go into a private storage object while there is
 * no handle or while storage exists. VCL_PopulateFromStorage moves them onto the native item once
 * a handle exists, and VCL_PopulateStorage captures the native value before the handle goes away.
 * AudioOutDeviceItems creates these items through its CreateInstance overloads.
 */
namespace Ixvotix.AudioLab
{
[global::System.ComponentModel.ToolboxItem( false )]

[global::System.ComponentModel.Description( "Alternative audio out device." )]
public class AudioOutDeviceItem : Vcl.VclCollectionItem
{
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
/// <summary>
/// Calling this runs the static constructor, which registers the native class name for this type.
/// </summary>
public static void ____ForceInit____()
{
}
static AudioOutDeviceItem()
{
Vcl.TGlobalMap.RegisterVclName( "TALAudioOutDeviceItem", "Ixvotix.AudioLab.AudioOutDeviceItem" );
}
public override bool Get_Has_Storage()
{
return ( __VCL_TMP_Storage__ != null );
}
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
if( __VCL_TMP_Storage__ == null )
{
	var __l_tmp_storage = new __T_VCL_TMP_STORAGE__();
	if( Get_Own_Handle() != System.IntPtr.Zero )
	{
		// Captures the live native name so it outlives the handle; without a handle, the storage
		// starts empty.
		__l_tmp_storage.DeviceName.Set( DeviceName );
	}
	__VCL_TMP_Storage__ = __l_tmp_storage;
}
base.VCL_PopulateStorage( InvalidateHandle );
}
public override void VCL_PopulateFromStorage()
{
var __l_own_handle = Get_Own_Handle();
if( __l_own_handle != global::System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
{
	var __l_tmp_storage = __VCL_TMP_Storage__;
	// Clearing storage first makes the DeviceName setter below take the native path.
	__VCL_TMP_Storage__ = null;
	if( __l_tmp_storage.DeviceName.IsAssigned() )
		DeviceName = __l_tmp_storage.DeviceName.Get();
}
base.VCL_PopulateFromStorage();
}
private class __T_VCL_TMP_STORAGE__
{
public Vcl.VclTmpStorage< string > DeviceName;
}

[global::System.ComponentModel.Browsable( true )]

[global::System.ComponentModel.DefaultValue("")]
[global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Description("User Friendly device name.")]
[global::System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
public virtual string DeviceName
{
	// The default here is an empty string, whereas the device settings class uses "Default".
	get { return __VCL_Getter_DeviceName( "" ); }
	set
	{
		// When there is no handle, storage is created on demand so early assignments are kept.
		if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( __VCL_TMP_Storage__ != null )
		{
			((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.Set( value );
			return;
		}
		global::Ixvotix.AudioLab.LocalImports.AudioOutDeviceItem.ALAudioOut_o_TALAudioOutDeviceItem_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
	}
}
/// <summary>
/// Returns the stored name if it was assigned; otherwise the native name, with its pointer
/// converted and released; otherwise _default_value_. Example: no storage and no handle gives
/// _default_value_.
/// </summary>
protected string __VCL_Getter_DeviceName( string _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( ((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.IsAssigned() ) )
		return ((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) 
		return Vcl.Imports.VCL_GetStringFromInstance_Release( global::Ixvotix.AudioLab.LocalImports.AudioOutDeviceItem.ALAudioOut_o_TALAudioOutDeviceItem_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
	return _default_value_;
}
public override void VCL_DestroyIntStorage()
{
__VCL_TMP_Storage__ = null;
base.VCL_DestroyIntStorage();
}
/// <summary>
/// Storage is created only when the container has storage. When copying, an assigned stored name
/// from other wins; otherwise other's getter is used if other has storage or a handle. The copy
/// goes through the DeviceName setter, so it lands in storage or on the native item depending on
/// this object's state.
/// </summary>
private void _VCL_InitMembers( Vcl.IVclContainer container, AudioOutDeviceItem other )
{
if( (container != null) && container.Get_Has_Storage() )
{
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
}

if( other != null )
{
	if( other.__VCL_TMP_Storage__ != null )
	{
		var __l_tmp_storage = (__T_VCL_TMP_STORAGE__)other.__VCL_TMP_Storage__;
		if( __l_tmp_storage.DeviceName.IsAssigned() )
			DeviceName = __l_tmp_storage.DeviceName.Get();
	}
	else
		if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero) )
			DeviceName = other.DeviceName;
}
}
public AudioOutDeviceItem() : base()
{
	// There is no container or handle here, so values must be buffered from the start.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	_VCL_InitMembers( null, null );
}
public AudioOutDeviceItem( Vcl.IVclContainer container ) : base( container )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDeviceItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDeviceItem( Vcl.IVclContainer container, string property_name, AudioOutDeviceItem other ) : base( container, property_name, other )
{
	_VCL_InitMembers( container, other );
}
public AudioOutDeviceItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDeviceItem( Vcl.IVclContainer container, System.IntPtr handle, AudioOutDeviceItem other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}
public AudioOutDeviceItem( System.IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}
}
}
