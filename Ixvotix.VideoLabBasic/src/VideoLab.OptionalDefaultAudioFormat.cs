/*
 * Represents optional audio format settings, Current and BufferSize, on a native object reached
 * through a handle. The values use the same cache-or-native scheme as the video input: while
 * storage exists or no handle exists, values are kept in a temporary storage object. Otherwise
 * they go to native calls declared in LocalImports. VCL_PopulateStorage snapshots both values and
 * VCL_PopulateFromStorage replays them when a handle appears. The constructors decide whether the
 * object starts with storage, and the copying constructors take values from another instance.
 */
namespace Ixvotix
{
namespace VideoLab
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Optional Audio Format settings class.")]
public class OptionalDefaultAudioFormat : Ixvotix.AudioLab.AudioFormatBasic
{
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// One slot per property; a slot is replayed or copied only when IsAssigned is true.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Current;
		public Vcl.VclTmpStorage<uint> BufferSize;

	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static OptionalDefaultAudioFormat()
	{
		Vcl.TGlobalMap.RegisterVclName("TALOptionalDefaultAudioFormat", "Ixvotix.VideoLab.OptionalDefaultAudioFormat");
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// Both values are read through the getters before storage is assigned, so they come
			// from the native object when a handle exists; otherwise the storage starts empty.
			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				storage.Current.Set( Current);
				storage.BufferSize.Set( BufferSize);
			}

			__VCL_TMP_Storage__ = storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr handle = Get_Own_Handle();
		// Needs both a handle and storage; unlike BasicVideoIn, nothing else runs here when
		// storage is missing.
		if(( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// Cleared first so the setters below write to the native object instead of back into
			// storage.
			__VCL_TMP_Storage__ = null;
			if( storage.Current.IsAssigned() )
				{
				Current = storage.Current.Get();
				}

			if( storage.BufferSize.IsAssigned() )
				{
				BufferSize = storage.BufferSize.Get();
				}

		}

		base.VCL_PopulateFromStorage();
	}

protected bool __VCL_Getter_Current( bool _default_value_ )
{
	if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Current.IsAssigned() ))
		return __VCL_TMP_Storage__.Current.Get();

	if( Get_Own_Handle() != System.IntPtr.Zero )
		return Ixvotix.VideoLab.LocalImports.OptionalDefaultAudioFormat.VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_Current(Get_Own_Handle());

	return _default_value_;
}

/// <summary>
/// With no storage slot and no handle, the default applies; for example, a freshly built detached
/// object reports BufferSize 1024.
/// </summary>
protected uint __VCL_Getter_BufferSize( uint _default_value_ )
{
	if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BufferSize.IsAssigned() ))
		return __VCL_TMP_Storage__.BufferSize.Get();

	if( Get_Own_Handle() != System.IntPtr.Zero )
		return Ixvotix.VideoLab.LocalImports.OptionalDefaultAudioFormat.VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_BufferSize(Get_Own_Handle());

	return _default_value_;
}

[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DefaultValue(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies if the current format will be used.")]
public virtual bool Current
{
	get
	{
		return __VCL_Getter_Current( true );
	}

	set 
	{
		// Caches when there is no handle or storage already exists; only with a handle and no
		// storage is the native setter called.
		if ((Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null )) {             __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();         }         if (__VCL_TMP_Storage__ != null) {             __VCL_TMP_Storage__.Current.Set(value);             return;         }         Ixvotix.VideoLab.LocalImports.OptionalDefaultAudioFormat.VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_Current(Get_Own_Handle(), value);
	}
}

[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DefaultValue(1024)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Description("Specifies the desired buffer size in audio samples.")]
public virtual uint BufferSize
{
	get
	{
		return __VCL_Getter_BufferSize( 1024 );
	}

	set 
	{
		// The value is stored or passed to native code as given, with no range check here.
		if ((Get_Own_Handle() == System.IntPtr.Zero) && ( __VCL_TMP_Storage__ == null )) {             __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();         }         if (__VCL_TMP_Storage__ != null) {             __VCL_TMP_Storage__.BufferSize.Set(value);             return;         }         Ixvotix.VideoLab.LocalImports.OptionalDefaultAudioFormat.VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_BufferSize(Get_Own_Handle(), value);
	}
}

public override void VCL_DestroyIntStorage()
{
	// Discards cached values without applying them.
	__VCL_TMP_Storage__ = null;

	base.VCL_DestroyIntStorage();
}


	private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalDefaultAudioFormat other )
	{
		// A container that holds storage makes this object start with storage too, so later sets
		// are cached.
		if( container != null )
			if( container.Get_Has_Storage() )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}

		if( other != null )
		{
			// When the other object has storage, only its assigned slots are copied, so unset
			// values keep this object's defaults.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Current.IsAssigned() )
					Current = other.__VCL_TMP_Storage__.Current.Get();
		
				if( other.__VCL_TMP_Storage__.BufferSize.IsAssigned() )
					BufferSize = other.__VCL_TMP_Storage__.BufferSize.Get();
		
			}
			else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero ))
			{
				// Otherwise its live values are read through its getters; if it has neither
				// storage nor handle, nothing is copied.
				Current = other.Current;
				BufferSize = other.BufferSize;
			}
		}
	}

	public OptionalDefaultAudioFormat():
		base()
	{
		// Created before _VCL_InitMembers, which with null arguments adds nothing, so every later
		// set is cached until a handle exists.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public OptionalDefaultAudioFormat( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalDefaultAudioFormat( Vcl.IVclContainer container, string property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	/// <summary>
	/// Copies Current and BufferSize from other after the base constructor runs; the assignments
	/// use this object's setters, so they land in storage or native code depending on its own
	/// state.
	/// </summary>
	public OptionalDefaultAudioFormat( Vcl.IVclContainer container, string property_name, OptionalDefaultAudioFormat other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Starts from an existing native handle; storage is created only if the container holds
	/// storage.
	/// </summary>
	public OptionalDefaultAudioFormat( Vcl.IVclContainer container, System.IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public OptionalDefaultAudioFormat( Vcl.IVclContainer container, System.IntPtr handle, OptionalDefaultAudioFormat other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public OptionalDefaultAudioFormat( System.IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}

}

namespace LocalImports
{
/// <summary>
/// Native entry points, each taking the object's handle as its first argument; SetLastError makes
/// the marshaller keep the last Win32 error after each call.
/// </summary>
internal class OptionalDefaultAudioFormat
{
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_Current", SetLastError = true)]
	public static extern bool VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_Current(System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_Current", SetLastError = true)]
	public static extern void VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_Current(System.IntPtr _Instance, bool _Value );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_BufferSize", SetLastError = true)]
	public static extern uint VLCapture_o_TALOptionalDefaultAudioFormat_o_GetProperty_o_BufferSize(System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_BufferSize", SetLastError = true)]
	public static extern void VLCapture_o_TALOptionalDefaultAudioFormat_o_SetProperty_o_BufferSize(System.IntPtr _Instance, uint _Value );
}
}
}
}
