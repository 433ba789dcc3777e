/*
 * Wraps a native capture-device object as a managed property. While there is no native handle, or
 * while storage is active, DeviceName is held in a private buffer; otherwise reads, writes and
 * method calls go straight to the native imports. VCL_PopulateStorage copies the live name into
 * the buffer, and VCL_PopulateFromStorage detaches the buffer and writes it back onto the handle,
 * so the two calls bracket any span in which the handle may change. AlternativeDevices is an owned
 * child collection that every constructor creates through _VCL_InitMembers and that is disposed
 * together with its owner.
 */
namespace Ixvotix.AudioLab
{

using System;
using System.Drawing.Design;
using System.ComponentModel;

[ToolboxItem(false)]
[Description("Defines audio capture device.")]
public class AudioCaptureDevice : Vcl.VclProperty
{
    /// <summary>
    /// Non-null while DeviceName writes are buffered rather than sent to native code; the getter,
    /// the setter and Get_Has_Storage all test this one field.
    /// </summary>
    private AudioCaptureDevice.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    private AudioCaptureDeviceItems __m_VCL_AlternativeDevices;
    
    static AudioCaptureDevice()
    {
        Vcl.TGlobalMap.RegisterVclName( "TALAudioCaptureDevice", "Ixvotix.AudioLab.AudioCaptureDevice" );
    }

    /// <summary>
    /// Has no body, but calling any static member makes the runtime run the static constructor
    /// first, so this forces the name registration above.
    /// </summary>
    new public static void ____ForceInit____()
    {
    }

	public override bool Get_Has_Storage()
	{
		return ( __VCL_TMP_Storage__ != null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// Built in a local and stored only afterwards, so the DeviceName getter below still
			// finds no buffer and reads the live native value.
			AudioCaptureDevice.__T_VCL_TMP_STORAGE__ aTempStorage = new AudioCaptureDevice.__T_VCL_TMP_STORAGE__();

			// Without a handle there is no live value to capture, and the slot stays unassigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				aTempStorage.DeviceName.Set( this.DeviceName );
			}
			__VCL_TMP_Storage__ = aTempStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr aHandle = Get_Own_Handle();
		if( ( aHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			// The buffer is detached before the replay, so the DeviceName setter takes its native
			// branch instead of writing back into the buffer it is being read from.
			AudioCaptureDevice.__T_VCL_TMP_STORAGE__ aTempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( aTempStorage.DeviceName.IsAssigned() )
			{
				this.DeviceName = aTempStorage.DeviceName.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}
	
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
    [Description("Collection(list) of alternative devices.")]
    [Browsable(true)]
	public virtual AudioCaptureDeviceItems AlternativeDevices
	{
		get
		{
			return __m_VCL_AlternativeDevices;
		}
		set
		{
			// The old collection is held in a local so it is disposed only after the replacement
			// is in place.
			System.IDisposable o_temp = __m_VCL_AlternativeDevices;
			Remove_VCL_Child( __m_VCL_AlternativeDevices );
			// The property ends up holding a new collection built from value and owned by this
			// object; value itself is disposed on the next lines.
			__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", value );
			DisposeElement<System.IDisposable>( ref o_temp );
			value.Dispose();
		}
	}

    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [Browsable(true)]
    [Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof( UITypeEditor ) )]
    [DefaultValue ("Default" )]
	public virtual string DeviceName
	{
		get
		{
			return __VCL_Getter_DeviceName( "Default" );
		}
		set
		{
			// A fresh instance with no handle gets a buffer here. For example, setting "Mic 2"
			// stores it in the buffer, and the getter then returns "Mic 2" without any native
			// call.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) 
			{
				__VCL_TMP_Storage__ = new AudioCaptureDevice.__T_VCL_TMP_STORAGE__(); 
			}
			// An existing buffer wins even when a handle exists, so the value reaches native code
			// only through VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.DeviceName.Set( value ); 
				return;
			}
  	    	Ixvotix.AudioLab.LocalImports.AudioCaptureDevice.ALAudioIn_o_TALAudioCaptureDevice_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
		}
	}

	protected string __VCL_Getter_DeviceName( string _default_value_ )
	{
		// The lookup order is the buffered value, then the caller's default if there is no handle,
		// then the native property. A buffer whose slot is unassigned falls through to the later
		// steps.
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.DeviceName.IsAssigned() )
			{
				return __VCL_TMP_Storage__.DeviceName.Get();
			}
		}

		if( Get_Own_Handle() == System.IntPtr.Zero ) return _default_value_;
  	    return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.AudioLab.LocalImports.AudioCaptureDevice.ALAudioIn_o_TALAudioCaptureDevice_o_GetProperty_o_DeviceName( Get_Own_Handle() ));
	}


	/// <summary>
	/// Uses the current handle directly and ignores the buffer. The native IStringArrayList result
	/// is flattened to an array by StringArrayList.GetStrings.
	/// </summary>
	public string[] GetDeviceList()
	{
		Ixvotix.IStringArrayList o_Result_;
  	    Ixvotix.AudioLab.LocalImports.AudioCaptureDevice.ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceList( Get_Own_Handle(), out o_Result_  );
		return Ixvotix.StringArrayList.GetStrings( o_Result_ );
	}

	public UInt32 GetDeviceID()
    {
		return Ixvotix.AudioLab.LocalImports.AudioCaptureDevice.ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_GetDeviceID(Get_Own_Handle());
    }


	public bool ShowDeviceSelctDialog()
    {
		return Ixvotix.AudioLab.LocalImports.AudioCaptureDevice.ALAudioIn_o_TALAudioCaptureDevice_o_Method_o_ShowDeviceSelctDialog(Get_Own_Handle());
    }

	public override void VCL_DestroyIntStorage()
	{
		// Buffered values are dropped without being applied, and the collection's buffer is
		// discarded the same way.
		__VCL_TMP_Storage__ = null;
		__m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}


	private void _VCL_InitMembers( Vcl.IVclContainer container, AudioCaptureDevice other )
	{
    if( (object) container != null )
    {
      // A container that is itself buffering makes this object start buffering as well.
      if( container.Get_Has_Storage() )
      {
        __VCL_TMP_Storage__ = new AudioCaptureDevice.__T_VCL_TMP_STORAGE__(); 
      }
      
    }
		// When copying, the collection is built from the source's collection. DeviceName comes
		// from the source's buffer if that slot is assigned, otherwise from its live value if it
		// has a handle or storage; with neither, the name stays at its default.
		if( (object) other != null )
		{
			__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
				{
					// Goes through the setter, so the value lands in the buffer or in the native
					// object depending on this object's current state.
					this.DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
				}
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
 				this.DeviceName = other.DeviceName;
			}
		}
		else
		{
			__m_VCL_AlternativeDevices = new AudioCaptureDeviceItems( this, "AlternativeDevices" );
		}
	}

    public AudioCaptureDevice() : base()
	{
		// With no handle yet, this instance buffers from the start; the other constructors buffer
		// only when their container has storage.
		__VCL_TMP_Storage__ = new AudioCaptureDevice.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
    
    public AudioCaptureDevice( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

    
    public AudioCaptureDevice( Vcl.IVclContainer container, string property_name  ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

    public AudioCaptureDevice( Vcl.IVclContainer container, string property_name, AudioCaptureDevice other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

    public AudioCaptureDevice( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
    public AudioCaptureDevice( Vcl.IVclContainer container, System.IntPtr handle, AudioCaptureDevice other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public AudioCaptureDevice( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~AudioCaptureDevice()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The owned collection is released before the base class tears down this object.
		DisposeElement<AudioCaptureDeviceItems>( ref __m_VCL_AlternativeDevices );
		base.__INT_Disposed( disposing );
	}

    /// <summary>
    /// Each slot records both a value and whether it was set, so an explicit value can be told
    /// apart from one that was never assigned.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<string> DeviceName;
    }
}


}
