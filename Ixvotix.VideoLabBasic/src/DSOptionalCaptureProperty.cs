/*
 * Gives the optional capture property an Enabled flag that can be set before the native object
 * exists. While there is no handle the flag sits in a private temporary store. The getter prefers
 * an assigned store value, then the native getter, then false, and the setter writes to the store
 * whenever one exists. VCL_PopulateStorage copies the flag into a new store, and
 * VCL_PopulateFromStorage clears the store and sends the flag to native code once a handle exists.
 */
#pragma warning disable 1591

namespace Ixvotix
{
namespace VideoLab
{
	[System.ComponentModel.Description("Base abstract capture optional property class.")]
	[System.ComponentModel.ToolboxItem( false )]
	public class DSOptionalCaptureProperty : Ixvotix.VideoLab.DSCaptureProperty
	{
		/// <summary>
		/// Registers this type under its native class name in the global map, once per process.
		/// </summary>
		static DSOptionalCaptureProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDSOptionalCaptureProperty", "Ixvotix.VideoLab.DSOptionalCaptureProperty" );
		}
		
		/// <summary>
		/// No body; calling it makes the runtime run the static constructor.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		
		/// <summary>
		/// Only creates a store when none exists; the current Enabled is copied in only if a handle
		/// can supply it. The base class then populates its own storage.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					local_storage.Enabled.Set( Enabled );
				}
				__VCL_TMP_Storage__ = local_storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr t_handle = Get_Own_Handle();
			if(( t_handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				// Nulling the field before the assignment sends Enabled to the native setter
				// instead of back into the store.
				__T_VCL_TMP_STORAGE__ local_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				if( local_storage.Enabled.IsAssigned() )
					Enabled = local_storage.Enabled.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// DefaultValue(false) matches the getter's fallback, so the designer serializes Enabled
		/// only when it is true.
		/// </summary>
		[System.ComponentModel.DefaultValue( false )]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Enables/Disables the property.")]
		[System.ComponentModel.Browsable(true)]
		public virtual bool Enabled
		{
			get { return __VCL_Getter_Enabled(false); }
			set
			{
				// With neither a handle nor a store, a store is made so the write is kept; for
				// example, Enabled = true before the handle exists is buffered and read back as
				// true.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				LocalImports.DSOptionalCaptureProperty.VLDSCapture_o_TVLDSOptionalCaptureProperty_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Store value if assigned, else native value if a handle exists, else the default passed
		/// in.
		/// </summary>
		protected bool __VCL_Getter_Enabled(bool _default_value_) { 
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ))
				return __VCL_TMP_Storage__.Enabled.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.DSOptionalCaptureProperty.VLDSCapture_o_TVLDSOptionalCaptureProperty_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Buffered Enabled is dropped without being applied; the base class then destroys its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Called by every constructor. A container with storage gives this object a store as well.
		/// From other, an assigned buffered flag is copied and the method returns. An unassigned
		/// store on other copies nothing. Otherwise, other's Enabled is read when it reports
		/// storage or has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSOptionalCaptureProperty other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					{
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
						return;
					}
				}
				else 	if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					Enabled = other.Enabled;
				}
			}
		} // _VCL_InitMembers
		
		/// <summary>
		/// Without a handle, the store is created at once so Enabled writes are kept.
		/// </summary>
		public DSOptionalCaptureProperty() :
			base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		} // DSOptionalCaptureProperty
		
		public DSOptionalCaptureProperty(  Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		} // DSOptionalCaptureProperty
		
		public DSOptionalCaptureProperty(  Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		} // DSOptionalCaptureProperty
		
		public DSOptionalCaptureProperty( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSOptionalCaptureProperty other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		} // DSOptionalCaptureProperty
		
		/// <summary>
		/// Given a handle and a container without storage, there is no store, so Enabled reads and
		/// writes go to native code.
		/// </summary>
		public DSOptionalCaptureProperty( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		} // DSOptionalCaptureProperty
		
		public DSOptionalCaptureProperty( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSOptionalCaptureProperty other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		} // DSOptionalCaptureProperty
		
		public DSOptionalCaptureProperty( System.IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		} // DSOptionalCaptureProperty
	}
	
	namespace LocalImports
	{
		internal class DSOptionalCaptureProperty
		{
			/// <summary>
			/// Handle-based native accessors for Enabled; a bool crosses as a 4-byte BOOL by
			/// default marshalling.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSOptionalCaptureProperty_o_GetProperty_o_Enabled", SetLastError = true )]
			public static extern bool VLDSCapture_o_TVLDSOptionalCaptureProperty_o_GetProperty_o_Enabled(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSOptionalCaptureProperty_o_SetProperty_o_Enabled", SetLastError = true )]
			public static extern void VLDSCapture_o_TVLDSOptionalCaptureProperty_o_SetProperty_o_Enabled(System.IntPtr _Instance, bool _Value);
		}
	}
}// namespace VideoLab
}// namespace Ixvotix
	
#pragma warning restore 1591
