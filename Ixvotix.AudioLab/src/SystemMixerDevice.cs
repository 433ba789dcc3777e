/*
 * Wraps the native device-selection object of a mixer. It covers the desired DeviceName, a list of
 * AlternativeDevices, the name of the device actually opened, a device list query and a selection
 * dialog. DeviceName is buffered when no native handle exists or the container is buffering, and
 * VCL_PopulateFromStorage writes the buffered value through the setter once a handle is present.
 * _VCL_InitMembers, run by every constructor, builds the AlternativeDevices collection and copies
 * values from another instance when one is given.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Mixer device selection property class.")]
	public class SystemMixerDevice : Vcl.VclProperty
	{
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.String> DeviceName;
		}
		
		/// <summary>
		/// Non-null means DeviceName reads and writes use this buffer instead of the native object.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		SystemMixerDeviceItems __m_VCL_AlternativeDevices;
		static SystemMixerDevice()
		{
			Vcl.TGlobalMap.RegisterVclName("TALSystemMixerDevice", "Ixvotix.AudioLab.SystemMixerDevice");
		}
		
		public new static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ __VCL_TMP__ = new SystemMixerDevice.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Reads through the property, so the existing handle supplies the native name.
					__VCL_TMP__.DeviceName.Set(DeviceName);
				}
				__VCL_TMP_Storage__ = __VCL_TMP__;
			}
			
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		
		public override void VCL_PopulateFromStorage()
		{
			nint __VCL_Handle__ = Get_Own_Handle();
			if( ( __VCL_Handle__ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// The buffer is cleared before the setter runs, so the setter finds no buffer and
				// writes to the native object rather than back into the buffer.
				__T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( tmpStorage.DeviceName.IsAssigned() ) DeviceName = tmpStorage.DeviceName.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Specifies the list of alternative devices to use if the primary device is not available.")]
		public virtual SystemMixerDeviceItems AlternativeDevices
		{
			get
			{
				return __m_VCL_AlternativeDevices;
			}
			// The assigned collection is used to build a new owned one and is then disposed; it
			// must not be null or reused.
			set
			{
				System.IDisposable prop = __m_VCL_AlternativeDevices;
				Remove_VCL_Child(__m_VCL_AlternativeDevices);
				
				__m_VCL_AlternativeDevices = new SystemMixerDeviceItems(this, "AlternativeDevices", value);
				
				DisposeElement(ref prop);
				value.Dispose();
			}
		}
		
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the name of the desired device to use.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("Default")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.String DeviceName
		{
			get
			{
				// With no buffered value and no handle the result is "Default", matching the
				// DefaultValue attribute.
				return __VCL_Getter_DeviceName(@"Default");
			}
			set
			{
				// Example: a detached device assigned "Speakers" keeps it in the buffer, the
				// getter returns "Speakers", and VCL_PopulateFromStorage applies it once a handle
				// exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.DeviceName.Set( value );
				else LocalImports.SystemMixerDevice.ALSystemMixer_o_TALSystemMixerDevice_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
			}
		}
		
		protected System.String __VCL_Getter_DeviceName(System.String _default_value_)
		{
			if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.DeviceName.IsAssigned() ) return __VCL_TMP_Storage__.DeviceName.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SystemMixerDevice.ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_DeviceName(Get_Own_Handle()) );
			return _default_value_;
		}
		
		[System.ComponentModel.Description("Returns the name of the currently opened device.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual System.String OpenedDeviceName
		{
			get
			{
				return __VCL_Getter_OpenedDeviceName();
			}
		}
		
		protected System.String __VCL_Getter_OpenedDeviceName()
		{
			nint __handle = Get_Own_Handle();
			// Empty when no native object exists.
			if( __handle == System.IntPtr.Zero ) return @"";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SystemMixerDevice.ALSystemMixer_o_TALSystemMixerDevice_o_GetProperty_o_OpenedDeviceName(__handle) );
		}
		
		public System.String[] GetDeviceList()
		{
			Ixvotix.IStringArrayList __o_Result_;
			// The native call fills an IStringArrayList out parameter, which
			// StringArrayList.GetStrings turns into a managed array.
			LocalImports.SystemMixerDevice.ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_GetDeviceList( Get_Own_Handle(), out __o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( __o_Result_ );
		}
		
		public System.Boolean ShowDeviceSelctDialog()
		{
			// Passes the current handle straight through; no buffered DeviceName is consulted.
			return LocalImports.SystemMixerDevice.ALSystemMixer_o_TALSystemMixerDevice_o_Method_o_ShowDeviceSelctDialog( Get_Own_Handle() );
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Drops an unapplied DeviceName and clears the AlternativeDevices buffers too.
			__VCL_TMP_Storage__ = null;
			
			__m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerDevice other )
		{
			// A container that is itself buffering makes this instance buffer as well, so values
			// copied below stay on the managed side.
			if( ( container != null ) && ( container.Get_Has_Storage() ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( other != null )
			{
				__m_VCL_AlternativeDevices = new SystemMixerDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
				
				// From a buffered source, only an assigned DeviceName is copied; otherwise the
				// value is read through other.DeviceName, which queries the native object when
				// other has a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() ) DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) DeviceName = other.DeviceName;
			}
			else
			{
				__m_VCL_AlternativeDevices = new SystemMixerDeviceItems( this, "AlternativeDevices" );
			}
		}
		
		public SystemMixerDevice() : base()
		{
			// A parameterless device has no container or handle, so it always starts with a
			// buffer.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public SystemMixerDevice( Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public SystemMixerDevice( Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public SystemMixerDevice( Vcl.IVclContainer container, System.String property_name, SystemMixerDevice other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public SystemMixerDevice( Vcl.IVclContainer container, nint handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public SystemMixerDevice( Vcl.IVclContainer container, nint handle, SystemMixerDevice other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public SystemMixerDevice( nint handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		~SystemMixerDevice ()
		{
			Dispose(false);
		}
		
		protected override void __INT_Disposed(bool disposing)
		{
			// Releases the AlternativeDevices collection before the base disposal runs.
			DisposeElement(ref __m_VCL_AlternativeDevices);
			base.__INT_Disposed(disposing);
		}
		
	}
	
}
