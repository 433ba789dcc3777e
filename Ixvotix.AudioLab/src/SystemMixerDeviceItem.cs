/*
 * Holds one mixer device name as a collection item whose value lives either in managed memory or
 * in a native VCL object. While no native handle exists, DeviceName is kept in a temporary storage
 * object; VCL_PopulateFromStorage pushes it to the native side once a handle exists, and
 * VCL_PopulateStorage pulls it back into storage. The getter and setter choose storage or native
 * calls by which of the two is present.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description("Alternative mixer device to be used if the primary device is not available.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SystemMixerDeviceItem : Vcl.VclCollectionItem
	{
		static SystemMixerDeviceItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerDeviceItem", "Ixvotix.AudioLab.SystemMixerDeviceItem" );
		}

		public static void ____ForceInit____()
		{
		}


		/// <summary>
		/// Holds values set while no native handle exists; IsAssigned tells a value that was set
		/// apart from one never touched.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<string> DeviceName;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__; 
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates storage only if none exists; with a live handle the current name is first read
		/// from the native object into it, so a later VCL_PopulateFromStorage can restore it.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempValues = new SystemMixerDeviceItem.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					TempValues.DeviceName.Set( DeviceName );
				}

				__VCL_TMP_Storage__ = TempValues;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr TempHandle =  Get_Own_Handle();
			if( (TempHandle != System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
			{
				__T_VCL_TMP_STORAGE__ TempValues = __VCL_TMP_Storage__;
				// Storage is cleared before DeviceName is assigned, so the setter sees a handle
				// and no storage and sends the value to the native object instead of back into
				// storage.
				__VCL_TMP_Storage__ = null;

				if( TempValues.DeviceName.IsAssigned() )
				{
					DeviceName = TempValues.DeviceName.Get();
				}
			};

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Specifies the name of the desired mixer device.")]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual string DeviceName
		{
			get { return __VCL_Getter_DeviceName( "" ); }
			// Example: with no handle and no storage, setting "Line In" creates storage and keeps
			// the name there; with a handle and no storage, it goes straight to the native setter.
			set { if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ){ __VCL_TMP_Storage__ = new SystemMixerDeviceItem.__T_VCL_TMP_STORAGE__(); }; if( __VCL_TMP_Storage__ != null ){ __VCL_TMP_Storage__.DeviceName.Set( value );} else {LocalImports.SystemMixerDeviceItem.ALSystemMixer_o_TALSystemMixerDeviceItem_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );}; }
		}
		/// <summary>
		/// Reads in order: an assigned stored value, else the given default when there is no
		/// handle, else the native string converted by VCL_GetStringFromInstance_Release.
		/// </summary>
		protected string __VCL_Getter_DeviceName( string _default_value_ ) { if( (__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.DeviceName.IsAssigned()) ) return __VCL_TMP_Storage__.DeviceName.Get(); return Get_Own_Handle() == System.IntPtr.Zero ? _default_value_ : Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SystemMixerDeviceItem.ALSystemMixer_o_TALSystemMixerDeviceItem_o_GetProperty_o_DeviceName( Get_Own_Handle() ) ); }
		public override void VCL_DestroyIntStorage()
		{
			// Drops the storage without writing it to the native side, so values not yet pushed
			// there are lost.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}



		private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerDeviceItem other )
		{
			// Items created inside a container that keeps storage get storage of their own, so
			// their values also wait for the native side.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
			{
				__VCL_TMP_Storage__ = new SystemMixerDeviceItem.__T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				// Takes a name from other's storage only if one was assigned there; otherwise it
				// reads other.DeviceName, which may call into the native object.
				if ( other.__VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					{
						DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
					}
				}
				else if ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					DeviceName = other.DeviceName; 
				}
			}
		}

		public SystemMixerDeviceItem() : base()
		{
			// Storage exists before _VCL_InitMembers runs, so a parameterless item keeps
			// DeviceName in memory until it is populated.
			__VCL_TMP_Storage__ = new SystemMixerDeviceItem.__T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}
		public SystemMixerDeviceItem( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public SystemMixerDeviceItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public SystemMixerDeviceItem( Vcl.IVclContainer container, string property_name, SystemMixerDeviceItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public SystemMixerDeviceItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public SystemMixerDeviceItem( Vcl.IVclContainer container, System.IntPtr handle, SystemMixerDeviceItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public SystemMixerDeviceItem( System.IntPtr handle ) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}
	}
}


namespace Ixvotix.AudioLab.LocalImports
{
	class SystemMixerDeviceItem
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static System.IntPtr ALSystemMixer_o_TALSystemMixerDeviceItem_o_GetProperty_o_DeviceName(System.IntPtr _Instance);
		/// <summary>
		/// The name is marshaled as a null-terminated UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public extern static void ALSystemMixer_o_TALSystemMixerDeviceItem_o_SetProperty_o_DeviceName(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
	}
}
