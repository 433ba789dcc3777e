/*
 * The base class for device collection items, with the same DeviceName staging scheme as the
 * device wrapper. DeviceName is held in a private record while there is no native handle or while
 * the record exists. VCL_PopulateStorage and VCL_PopulateFromStorage move the name between that
 * record and the native item. DriverName is read only from the native item and is empty without a
 * handle. The constructors all funnel through _VCL_InitMembers, which decides on staging from the
 * container and copies the name from a source item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[System.ComponentModel.Description("Base class for DirectShow video and audio device collection items.")]
	public class DSDeviceItem : VclCollectionItem
	{
		/// <summary>
		/// While non-null, DeviceName reads and writes use this record instead of the native item.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> DeviceName;
		}

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
           // Existing staging is kept, and the native name is copied into new staging only when a
           // handle exists.
           if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
				{
                    tmp_storage.DeviceName.Set( DeviceName );
                }
                __VCL_TMP_Storage__ = tmp_storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr own_handle = Get_Own_Handle();
            if( own_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
                // Staging is cleared first so the DeviceName setter below sends the value to the
                // native item instead of staging it again.
                __VCL_TMP_Storage__ = null;

                if( tmp_storage.DeviceName.IsAssigned() )
                    DeviceName = tmp_storage.DeviceName.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        [Description( "Specifies the name of the device to be used for capturing." )]
        [Browsable( true )]
        [DefaultValue( "" )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
        public virtual string DeviceName
		{
			get { return __VCL_Getter_DeviceName(""); }
            set
			{
                // Without a handle, staging is created so an early assignment is not lost.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.DeviceName.Set( value );
                    return;
                }
				// Reached only with a handle and no staging.
				Ixvotix.AudioLab.LocalImports.DSDeviceItem.DSCaptureDevice_o_TDSDeviceItem_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
			}
		}

		protected string __VCL_Getter_DeviceName( string _default_value_ )
		{
			// An assigned staged value wins, then the native value, then the caller's default,
			// which is "" from the property.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.DeviceName.IsAssigned() )
				return __VCL_TMP_Storage__.DeviceName.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDeviceItem.DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
        [Description( "Specifies the name of the driver to be used for capturing." )]
		public virtual string DriverName
		{
			get { return __VCL_Getter_DriverName(); }
		}

		protected string __VCL_Getter_DriverName()
		{
			IntPtr own_handle = Get_Own_Handle();
			// Not staged: this returns an empty string whenever there is no handle.
			if( own_handle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDeviceItem.DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DriverName( own_handle ) );
		}

		[DefaultValue( null )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( false )]
		public override VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}

        public override void VCL_DestroyIntStorage()
        {
            // Staged values that were never written to a handle are discarded.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }	

		void _VCL_InitMembers( IVclContainer container, DSDeviceItem other )
		{
            // Items created in a container that has staging stage as well.
            if( ( container != null ) && ( container.Get_Has_Storage() ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                // When other is staging, only an assigned staged name is copied. Otherwise its
                // getter is used if it has storage or a handle. The copy goes through this item's
                // setter, so it follows the same staging rules.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.DeviceName.IsAssigned() )
                        DeviceName = other.__VCL_TMP_Storage__.DeviceName.Get();
                }
                else
                    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
	                    DeviceName = other.DeviceName;
            }
		}

		static DSDeviceItem()
		{
			TGlobalMap.RegisterVclName( "TDSDeviceItem", "Ixvotix.AudioLab.DSDeviceItem" );
		}
		
		public static new void ____ForceInit____()
		{
		}
						
		public DSDeviceItem()
		{
			// Staging exists from the start, so Get_Has_Storage is true before any handle is
			// attached.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSDeviceItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDeviceItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDeviceItem( IVclContainer container, string property_name, DSDeviceItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSDeviceItem( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDeviceItem( IVclContainer container, IntPtr handle, DSDeviceItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        /// <summary>
        /// No container and no staging, so DeviceName writes go directly to the native item.
        /// </summary>
        public DSDeviceItem( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null);
		}
	}
}
