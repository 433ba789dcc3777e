/*
 * Wraps a native device object. It exposes device and driver names, the underlying DirectShow
 * IBaseFilter, and device listing and selection calls. DeviceName is the only writable value:
 * writes go to a private staging record whenever that record exists or there is no native handle,
 * and reads prefer a staged value. VCL_PopulateStorage fills staging from the handle, and
 * VCL_PopulateFromStorage writes staging back to the handle and discards it, so the two work as a
 * pair. The read-only name getters return an empty string when there is no handle, and the other
 * methods pass the handle straight to native exports.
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
	[System.ComponentModel.Description("Base class for the DirectShow video and audio device classes.")]
	public class DSDevice : VclProperty
	{
		/// <summary>
		/// Staging record for DeviceName. While it is non-null, DeviceName reads and writes use it
		/// instead of the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// IsAssigned tells whether a name was staged, so a name that was never set falls
			/// through to the native value or the default.
			/// </summary>
			public VclTmpStorage<string> DeviceName;
		}

        /// <summary>
        /// Reports whether staging exists. _VCL_InitMembers checks a container's answer here to
        /// decide whether a new child stages too.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
           // Existing staging is left as it is, so staged changes that have not been written back
           // are not overwritten by the native value.
           if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
                // The native name is copied only when a handle exists. Without a handle, staging
                // starts with nothing assigned.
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
            // This needs both a handle to write to and staging to write from. Otherwise it only
            // calls the base method.
            if( own_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
                __T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
                // Staging is cleared before DeviceName is assigned. If it were still set, the
                // setter would store the value in staging again instead of sending it to the
                // native object.
                __VCL_TMP_Storage__ = null;

                if( tmp_storage.DeviceName.IsAssigned() )
                    DeviceName = tmp_storage.DeviceName.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        [DefaultValue( "" )]
		[Browsable( true )]
		[Description("User friendly name of the device.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( UITypeEditor ))]
        public virtual string DeviceName
		{
			get { return __VCL_Getter_DeviceName(""); }
            set
			{
                // With no handle and no staging, staging is created on demand so the value is kept
                // until a handle exists.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Any existing staging takes the write, even when a handle is present.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.DeviceName.Set( value );
                    return;
                }
				// Reached only when a handle exists and there is no staging.
				Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_SetProperty_o_DeviceName( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// The lookup order is an assigned staged name, then the native property, then the default.
		/// For example, with no handle and no name ever set, the property getter returns "".
		/// </summary>
		protected string __VCL_Getter_DeviceName( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.DeviceName.IsAssigned() )
				return __VCL_TMP_Storage__.DeviceName.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DeviceName( Get_Own_Handle() ) );
			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description("Returns the IBaseFilter interface of the device driver.")]
		public virtual DirectShow.IBaseFilter BaseFilter
		{
			// Unlike the name getters, this getter passes the handle to the native call without
			// checking for zero.
			get
			{
				DirectShow.IBaseFilter _o_Result_;
				Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_GetProperty_o_BaseFilter( Get_Own_Handle(), out _o_Result_ );
				return _o_Result_;
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description("Name of the driver currently used for capturing or output.")]
		public virtual string OpenedDriverName
		{
			get { return __VCL_Getter_OpenedDriverName(); }
		}

		protected string __VCL_Getter_OpenedDriverName()
		{
			IntPtr own_handle = Get_Own_Handle();
			// Not staged: with no handle, this returns an empty string rather than a remembered
			// value.
			if( own_handle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDriverName( own_handle ) );
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description("Name of the device currently used for capturing or output.")]
		public virtual string OpenedDeviceName
		{
			get { return __VCL_Getter_OpenedDeviceName(); }
		}

		protected string __VCL_Getter_OpenedDeviceName()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDeviceName( own_handle ) );
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		[Description("Driver name of the device.")]
		public virtual string DriverName
		{
			get { return __VCL_Getter_DriverName(); }
		}

		protected string __VCL_Getter_DriverName()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle == IntPtr.Zero )
				return "";
			return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DriverName( own_handle ) );
		}

		[DefaultValue( null )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( false )]
		public override VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
					
		public bool IsSelectedDefault()
		{
			return Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedDefault( Get_Own_Handle() );
		}

		public bool IsSelectedNone()
		{
			return Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedNone( Get_Own_Handle() );
		}

		/// <summary>
		/// The native call returns a string list interface, which StringArrayList.GetStrings turns
		/// into a managed array.
		/// </summary>
		public virtual String[] GetDeviceList()
		{
			Ixvotix.IStringArrayList _o_Result_;
			Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList( Get_Own_Handle(),out _o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( _o_Result_ );
		}

		/// <summary>
		/// Same as the parameterless overload, except that ADriverInfo is also passed to the native
		/// call.
		/// </summary>
		public virtual String[] GetDeviceList( DSDriverInfo ADriverInfo )
		{
			Ixvotix.IStringArrayList _o_Result_;
			Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList_o_TVLDSDriverInfo( Get_Own_Handle(), ADriverInfo,out _o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( _o_Result_ );
		}

		public bool ShowDeviceSelctDialog()
		{
			return Ixvotix.AudioLab.LocalImports.DSDevice.DSCaptureDevice_o_TDSDevice_o_Method_o_ShowDeviceSelctDialog( Get_Own_Handle() );
		}   

        public override void VCL_DestroyIntStorage()
        {
            // Drops staging without writing it back, so a DeviceName that was staged but never
            // pushed to a handle is lost.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }	

		void _VCL_InitMembers( IVclContainer container, DSDevice other )
		{
            // A device created inside a container that is staging also stages, so its values wait
            // for a handle as well.
            if( ( container != null ) && ( container.Get_Has_Storage() ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // When copying from other, only a staged name that was actually assigned is taken.
            // Otherwise the name is read through other's getter if other has storage or a handle.
            // The name is assigned through this object's setter, so it goes to staging or to the
            // native object by the same rules.
            if( other != null )
            {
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

		static DSDevice()
		{
			TGlobalMap.RegisterVclName( "TDSDevice", "Ixvotix.AudioLab.DSDevice" );
		}
		
		public static new void ____ForceInit____()
		{
		}
						
		public DSDevice()
		{
			// Staging is created before _VCL_InitMembers, so Get_Has_Storage reports true from the
			// start and children created in this container stage too.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSDevice( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDevice( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDevice( IVclContainer container, string property_name, DSDevice other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSDevice( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSDevice( IVclContainer container, IntPtr handle, DSDevice other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

        /// <summary>
        /// With no container and no staging, DeviceName writes go straight to the native object for
        /// this handle.
        /// </summary>
        public DSDevice( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null);
		}
	}
}
