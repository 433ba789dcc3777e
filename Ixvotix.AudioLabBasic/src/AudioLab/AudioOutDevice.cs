/*
 * Wraps a native audio output device settings object and exposes its device name, its collection
 * of alternative devices and its device queries to .NET designers and code. DeviceName is
 * buffered: while there is no native handle, or while temporary storage exists, values go into a
 * private storage object. Once a handle exists, VCL_PopulateFromStorage pushes the stored values
 * to the native side and drops the storage, and from then on reads and writes go straight through
 * the imports. VCL_PopulateStorage does the reverse and captures the native value so it outlives
 * the handle.
 */
namespace Ixvotix.AudioLab
{
[global::System.ComponentModel.ToolboxItem( false )]

[global::System.ComponentModel.Description( "Audio output device settings class." )]
public class AudioOutDevice : Vcl.VclProperty
{
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
private Ixvotix.AudioLab.AudioOutDeviceItems __m_VCL_AlternativeDevices;
/// <summary>
/// Calling this runs the static constructor first, as calling any static member does, so the name
/// mapping below gets registered.
/// </summary>
public static void ____ForceInit____()
{
}
static AudioOutDevice()
{
// Maps the native class name to this .NET type in the global registry.
Vcl.TGlobalMap.RegisterVclName( "TALAudioOutDevice", "Ixvotix.AudioLab.AudioOutDevice" );
}
public override bool Get_Has_Storage()
{
return ( __VCL_TMP_Storage__ != null );
}
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
// Storage is built only once; if it already exists, its values are left as they are.
if( __VCL_TMP_Storage__ == null )
{
	var __l_tmp_storage = new __T_VCL_TMP_STORAGE__();
	if( Get_Own_Handle() != System.IntPtr.Zero )
	{
		// With a handle, the live native name is captured so it survives the handle being
		// invalidated; without a handle, the storage starts empty.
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
	// Storage is cleared before the assignment so the DeviceName setter sees a handle and no
	// storage, and therefore writes to the native object instead of back into storage.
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

[global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
[global::System.ComponentModel.Description( "Specifies a list of alternative devices." )]
[global::System.ComponentModel.Browsable( true )]

public virtual Ixvotix.AudioLab.AudioOutDeviceItems AlternativeDevices
{
	get { return __m_VCL_AlternativeDevices; }
	set
	{
		// The current collection is unregistered as a child before a new one is built from value
		// and owned by this object. Then the old collection and value itself are both disposed, so
		// the caller's collection must not be used after the assignment.
		global::System.IDisposable old = __m_VCL_AlternativeDevices;
		Remove_VCL_Child( __m_VCL_AlternativeDevices );
		__m_VCL_AlternativeDevices = new global::Ixvotix.AudioLab.AudioOutDeviceItems( this, "AlternativeDevices", value );
		DisposeElement( ref old );
		value.Dispose();
	}
}
[global::System.ComponentModel.Browsable( true )]

[global::System.ComponentModel.DefaultValue("Default")]
[global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Description("User Friendly device name.")]
[global::System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
public virtual string DeviceName
{
	// Falls back to "Default" when neither storage nor the handle supplies a value.
	get { return __VCL_Getter_DeviceName( "Default" ); }
	set
	{
		// Without a handle the value can only be kept in storage, so storage is created on demand.
		if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		// Storage takes priority even when a handle exists; the native setter is reached only once
		// the storage has been cleared.
		if( __VCL_TMP_Storage__ != null )
		{
			((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.Set( value );
			return;
		}
		global::Ixvotix.AudioLab.LocalImports.AudioOutDevice.ALAudioOut_o_TALAudioOutDevice_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
	}
}
/// <summary>
/// Lookup order is: storage, but only if its DeviceName was assigned; then the native object, whose
/// string pointer is converted and released; then the supplied default. Example: storage exists but
/// is unassigned and there is no handle, so _default_value_ is returned.
/// </summary>
protected string __VCL_Getter_DeviceName( string _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( ((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.IsAssigned() ) )
		return ((__T_VCL_TMP_STORAGE__)__VCL_TMP_Storage__).DeviceName.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero ) 
		return Vcl.Imports.VCL_GetStringFromInstance_Release( global::Ixvotix.AudioLab.LocalImports.AudioOutDevice.ALAudioOut_o_TALAudioOutDevice_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
	return _default_value_;
}

/// <summary>
/// This method, GetDeviceID and ShowDeviceSelctDialog pass the current handle directly, with no
/// storage fallback. Here the native list arrives as an interface and StringArrayList.GetStrings
/// turns it into a string array.
/// </summary>
public string[] GetDeviceList()
{
	global::Ixvotix.IStringArrayList _o_Result_;
	global::Ixvotix.AudioLab.LocalImports.AudioOutDevice.ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceList( Get_Own_Handle(), out _o_Result_ );
	return Ixvotix.StringArrayList.GetStrings( _o_Result_ );
}

public uint GetDeviceID()
{
	return global::Ixvotix.AudioLab.LocalImports.AudioOutDevice.ALAudioOut_o_TALAudioOutDevice_o_Method_o_GetDeviceID( Get_Own_Handle() );
}

public bool ShowDeviceSelctDialog()
{
	return global::Ixvotix.AudioLab.LocalImports.AudioOutDevice.ALAudioOut_o_TALAudioOutDevice_o_Method_o_ShowDeviceSelctDialog( Get_Own_Handle() );
}
public override void VCL_DestroyIntStorage()
{
__VCL_TMP_Storage__ = null;
// The request is also forwarded to the owned collection.
__m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
base.VCL_DestroyIntStorage();
}
/// <summary>
/// Storage is created only when the container itself has storage. When copying from other, an
/// assigned stored name is taken as it is; otherwise other's getter is used if other has storage or
/// a handle. Because the copy goes through the DeviceName setter, it lands in storage or on the
/// native object depending on this object's state. Both branches assign AlternativeDevices, so the
/// field is set after every constructor.
/// </summary>
private void _VCL_InitMembers( Vcl.IVclContainer container, AudioOutDevice other )
{
if( (container != null) && container.Get_Has_Storage() )
{
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
}

if( other != null )
{
	__m_VCL_AlternativeDevices = new global::Ixvotix.AudioLab.AudioOutDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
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
else
	__m_VCL_AlternativeDevices = new global::Ixvotix.AudioLab.AudioOutDeviceItems( this, "AlternativeDevices" );
}
public AudioOutDevice() : base()
{
	// This constructor has no container or handle, so storage is set up before initialization to
	// hold any assignments.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	_VCL_InitMembers( null, null );
}
public AudioOutDevice( Vcl.IVclContainer container ) : base( container )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDevice( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDevice( Vcl.IVclContainer container, string property_name, AudioOutDevice other ) : base( container, property_name, other )
{
	_VCL_InitMembers( container, other );
}
public AudioOutDevice( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container, null );
}
public AudioOutDevice( Vcl.IVclContainer container, System.IntPtr handle, AudioOutDevice other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}
public AudioOutDevice( System.IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}
~AudioOutDevice()
{
	Dispose( false );
}
protected override void __INT_Disposed( bool disposing )
{
// The owned collection is disposed before the base releases this object.
DisposeElement( ref __m_VCL_AlternativeDevices );
base.__INT_Disposed( disposing );
}
}
}
