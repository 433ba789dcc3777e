/*
 * Exposes a boolean adjustment setting of a native capture object to .NET and buffers the value in
 * a private temporary store whenever no native handle is available. Reads prefer an assigned value
 * in that store, then the native getter, then false. Writes go to the store whenever one exists,
 * and to the native setter only when none does. VCL_PopulateStorage copies the live value into a
 * new store, and VCL_PopulateFromStorage, once a handle exists, drops the store and sends the
 * buffered value to the native object through the LocalImports entry points at the end of the
 * file.
 */
#pragma warning disable 1591

namespace Ixvotix
{
namespace VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Boolean adjustment properties class.")]
	public class DSBooleanAdjustmentProperty : Ixvotix.VideoLab.DSAdjustmentProperty
	{
		/// <summary>
		/// Maps the native class name to this .NET type name in the global map; the runtime runs
		/// this once, before the type is first used.
		/// </summary>
		static DSBooleanAdjustmentProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDSBooleanAdjustmentProperty", "Ixvotix.VideoLab.DSBooleanAdjustmentProperty" );
		}
		
		/// <summary>
		/// Has no body; calling it still triggers the static constructor and, with it, the name
		/// registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// True while the temporary store exists, which is exactly when Value reads and writes are
		/// served from the store instead of the native object.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		
		/// <summary>
		/// Creates a store only if none exists, so a value that is already buffered is kept. The
		/// live value is copied in only when a handle is present; otherwise the store starts
		/// unassigned. The base class then runs its own population step.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					local_storage.Value.Set( Value );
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
				// The store is detached before Value is assigned. If it stayed set, the setter
				// would write the value back into the store instead of calling the native setter.
				__T_VCL_TMP_STORAGE__ local_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				// An unassigned slot means nothing was buffered, so the native value is left as it
				// is.
				if( local_storage.Value.IsAssigned() )
					Value = local_storage.Value.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.Description("Boolean value of the adjustment property.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual bool Value
		{
			get { return __VCL_Getter_Value(false); }
			set
			{
				// With no handle and no store, a store is created so the write is kept instead of
				// going to a zero handle. Example: setting true on a fresh object with no handle
				// creates the store and records true, and the getter later returns true from it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				// Reached only when a handle exists and there is no store.
				LocalImports.DSBooleanAdjustmentProperty.VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Lookup order is an assigned store value, then the native value when a handle exists,
		/// then the given default, which is false from the public getter.
		/// </summary>
		protected bool __VCL_Getter_Value(bool _default_value_) { 
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ))
				return __VCL_TMP_Storage__.Value.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.DSBooleanAdjustmentProperty.VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Read straight from the native object through the handle, with no store lookup and no
		/// fallback.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Returns the default value of the property")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual bool DefaultValue { get { return LocalImports.DSBooleanAdjustmentProperty.VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_DefaultValue( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Discards any buffered value without applying it, then lets the base class discard its
		/// own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Holds the single buffered slot; IsAssigned tells a value that was set apart from one
		/// that never was.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Value;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Shared tail of the constructors. A store is created when the container holds one, so
		/// this object buffers too. When copying from other, an assigned buffered value wins and
		/// ends the method. If other has a store with nothing assigned, nothing is copied. If other
		/// has no store but reports storage or has a handle, its Value is read, possibly from
		/// native code.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSBooleanAdjustmentProperty other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					{
						Value = other.__VCL_TMP_Storage__.Value.Get();
						return;
					}
				}
				else 	if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					Value = other.Value;
				}
			}
		} // _VCL_InitMembers
		
		/// <summary>
		/// A parameterless instance has no handle, so the store is created up front and every write
		/// is buffered.
		/// </summary>
		public DSBooleanAdjustmentProperty() :
			base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		} // DSBooleanAdjustmentProperty
		
		public DSBooleanAdjustmentProperty(  Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		} // DSBooleanAdjustmentProperty
		
		public DSBooleanAdjustmentProperty(  Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		} // DSBooleanAdjustmentProperty
		
		public DSBooleanAdjustmentProperty( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSBooleanAdjustmentProperty other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		} // DSBooleanAdjustmentProperty
		
		public DSBooleanAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		} // DSBooleanAdjustmentProperty
		
		public DSBooleanAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSBooleanAdjustmentProperty other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		} // DSBooleanAdjustmentProperty
		
		/// <summary>
		/// Wraps an existing handle without a container, so no store is created and Value goes
		/// directly to native calls.
		/// </summary>
		public DSBooleanAdjustmentProperty( System.IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		} // DSBooleanAdjustmentProperty
	}
	
	namespace LocalImports
	{
		internal class DSBooleanAdjustmentProperty
		{
			/// <summary>
			/// Each entry point takes the instance handle. A bool crosses as the default marshalled
			/// 4-byte BOOL, and SetLastError lets callers read the native error code after each
			/// call.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_Value", SetLastError = true )]
			public static extern bool VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_Value(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_SetProperty_o_Value", SetLastError = true )]
			public static extern void VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_SetProperty_o_Value(System.IntPtr _Instance, bool _Value);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_DefaultValue", SetLastError = true )]
			public static extern bool VLDSCapture_o_TVLDSBooleanAdjustmentProperty_o_GetProperty_o_DefaultValue(System.IntPtr _Instance);
		}
	}
}// namespace VideoLab
}// namespace Ixvotix
	
#pragma warning restore 1591
