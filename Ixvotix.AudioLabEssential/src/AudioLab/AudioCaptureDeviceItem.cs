/*
 * Wraps a native audio capture device item as a collection item whose only property, DeviceName,
 * is kept either in the native instance or in a private storage object. While the item has no
 * native handle, the setter creates that storage and keeps values there. VCL_PopulateFromStorage
 * later pushes any assigned value to the native side and drops the storage. VCL_PopulateStorage
 * does the reverse by copying the native value into new storage. Reads take an assigned stored
 * value first, then the native property, then the supplied default.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using System.Runtime.InteropServices;


using Vcl;

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Alternative audio capture device." )] 
	public class AudioCaptureDeviceItem : VclCollectionItem
	{
		/// <summary>
		/// Null whenever DeviceName goes straight to the native instance; non-null while the value
		/// is held locally.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static AudioCaptureDeviceItem()
		{
			// Registers the native class name against this type's full name through TGlobalMap; as
			// a static constructor it runs once, the first time the type is touched.
			TGlobalMap.RegisterVclName( "TALAudioCaptureDeviceItem", "Ixvotix.AudioLab.AudioCaptureDeviceItem" );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, and
		/// ModuleInitializer.Run invokes it for that reason.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public override Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( Boolean InvalidateHandle )
		{
			// Storage is built only when none exists, so a second call keeps the values already
			// held instead of reading the native side again.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageVar = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Storage is still null at this point, so the getter reads the native value
					// rather than the new, empty storage.
					StorageVar.DeviceName.Set( DeviceName );
				}

				__VCL_TMP_Storage__ = StorageVar;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr HandleVar = Get_Own_Handle();
			if( HandleVar != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ StorageVar = __VCL_TMP_Storage__;
					// Storage is cleared before the assignment so the DeviceName setter takes its
					// native branch; clearing it afterwards would only put the value back into
					// storage.
					__VCL_TMP_Storage__ = null;

					if( StorageVar.DeviceName.IsAssigned() )
					{
						DeviceName = StorageVar.DeviceName.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}

		[ Editor( "Ixvotix.Design.AudioLabEssential.LocalPropertyEditor, Ixvotix.AudioLabEssential.Design", typeof ( UITypeEditor ) ) ] 
		[ System.ComponentModel.Description( "User Friendly device name." ) ] 
		[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
		[ DefaultValue( "" ) ] 
		[System.ComponentModel.Browsable(true)]
		public virtual string DeviceName
		{
			get
			{
				return __VCL_Getter_DeviceName( "" );
			}
			set
			{
				// Without a handle the value has nowhere else to go, so storage is created on
				// demand; with a handle, existing storage still takes the value, e.g. between
				// VCL_PopulateStorage and VCL_PopulateFromStorage.
				if( Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					}
				}
				if( __VCL_TMP_Storage__ == null )
				{
					Ixvotix.AudioLab.LocalImports.AudioCaptureDeviceItem.ALAudioIn_o_TALAudioCaptureDeviceItem_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
				}
				else
				{
					__VCL_TMP_Storage__.DeviceName.Set( value );
				}
			}
		}

		/// <summary>
		/// Example: a parameterless item has empty storage and no handle, so the DeviceName getter
		/// falls through both checks and returns "".
		/// </summary>
		protected string __VCL_Getter_DeviceName( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.DeviceName.IsAssigned() )
				{
					return __VCL_TMP_Storage__.DeviceName.Get();
				}
			}

			IntPtr HandleVar = Get_Own_Handle();
			if( HandleVar != IntPtr.Zero )
			{
				return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.AudioCaptureDeviceItem.ALAudioIn_o_TALAudioCaptureDeviceItem_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
			}
			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Drops any held value without writing it to the native side.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Copies DeviceName from other through this.DeviceName, so the copy lands in storage or in
		/// the native instance by the setter's rules.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, AudioCaptureDeviceItem other )
		{
			if( container != null )
			{
				if( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
					{
						this.DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
					}
				}
				else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) )
				{
					this.DeviceName = other.DeviceName;
				}
			}
		}

		public AudioCaptureDeviceItem() : 
			base()
		{
			// Starting with storage makes Get_Has_Storage report true from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public AudioCaptureDeviceItem( IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public AudioCaptureDeviceItem( IVclContainer container, string property_name) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public AudioCaptureDeviceItem( IVclContainer container, string property_name, AudioCaptureDeviceItem other) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public AudioCaptureDeviceItem( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public AudioCaptureDeviceItem( IVclContainer container, IntPtr handle, AudioCaptureDeviceItem other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public AudioCaptureDeviceItem( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> DeviceName;
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
		internal class AudioCaptureDeviceItem
		{

		/// <summary>
		/// The setter marshals the string as a UTF-16 pointer; the getter's returned pointer is
		/// turned into a string by Vcl.Imports.
		/// </summary>
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static IntPtr ALAudioIn_o_TALAudioCaptureDeviceItem_o_GetProperty_o_DeviceName( IntPtr _Instance );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static void ALAudioIn_o_TALAudioCaptureDeviceItem_o_SetProperty_o_DeviceName( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );

		}
}
