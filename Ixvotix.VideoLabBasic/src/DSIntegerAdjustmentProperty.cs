/*
 * Wraps an integer adjustment setting of a native capture object and keeps its Value in a private
 * temporary store while the object has no native handle. The getter checks the store first, then
 * the native object, then falls back to 0. The setter writes to the store whenever one exists and
 * calls native code otherwise. The range and step members Min, Max, Delta, RangesSupported and
 * DefaultValue are always read from the native object through the handle and are never buffered.
 * VCL_PopulateStorage and VCL_PopulateFromStorage move Value between the store and the native
 * object when the handle comes and goes.
 */
#pragma warning disable 1591

namespace Ixvotix
{
namespace VideoLab
{
	[System.ComponentModel.Description("Integer adjustment properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class DSIntegerAdjustmentProperty : Ixvotix.VideoLab.DSAdjustmentProperty
	{
		/// <summary>
		/// Registers the native class name for this type in the global name map; this runs once,
		/// before first use.
		/// </summary>
		static DSIntegerAdjustmentProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDSIntegerAdjustmentProperty", "Ixvotix.VideoLab.DSIntegerAdjustmentProperty" );
		}
		
		/// <summary>
		/// Empty; calling it forces the static constructor, and so the registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Reports whether Value currently lives in the temporary store rather than in the native
		/// object.
		/// </summary>
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		
		/// <summary>
		/// An existing store is left untouched, so a buffered but not yet applied value survives. A
		/// new store receives the current Value only when a handle exists; the read then goes to
		/// native code, because there is no store yet at that point.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ local_storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing live to copy, so the new store stays
				// unassigned and the getter will fall back to 0.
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
				// Clearing the field first makes Get_Has_Storage false and routes the following
				// Value assignment to the native setter; reversing these two steps would just
				// refill the store.
				__T_VCL_TMP_STORAGE__ local_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				
				// Example: if 5 was set while there was no handle, the slot is assigned, so 5 is
				// written to the native object once the handle exists.
				if( local_storage.Value.IsAssigned() )
					Value = local_storage.Value.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.Description("Integer value of the adjustment property.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public virtual int Value
		{
			// Default 0 is returned only when there is neither an assigned store value nor a
			// handle, for example on a freshly built object that has a container but no store.
			get { return __VCL_Getter_Value(0); }
			set
			{
				// Without a handle, a write would have nowhere to go, so a store is created on
				// demand to keep it.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				// Any existing store captures the write, even when a handle is also present.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
				// Native write; reached only with a handle and no store.
				LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Store first, native second, default last; the store wins even when a handle is present.
		/// </summary>
		protected int __VCL_Getter_Value(int _default_value_) { 
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ))
				return __VCL_TMP_Storage__.Value.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero)
				return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}
		
		/// <summary>
		/// Queried from the native object on every access; nothing is cached or buffered here.
		/// </summary>
		[System.ComponentModel.Description("Ranges are supported for this property")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual bool RangesSupported { get { return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_RangesSupported( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Native default for this setting, unrelated to the 0 fallback used by the Value getter.
		/// </summary>
		[System.ComponentModel.Description("Returns the default value of the property")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int DefaultValue { get { return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_DefaultValue( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Step size as reported by the native object, read on each access.
		/// </summary>
		[System.ComponentModel.Description("Returns the step size for the property.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int Delta { get { return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Delta( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Upper bound reported by the native object. This class does not clamp Value to Min or Max
		/// when setting it.
		/// </summary>
		[System.ComponentModel.Description("Returns the maximum value of the property.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int Max { get { return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Max( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Lower bound reported by the native object, read through the handle each time.
		/// </summary>
		[System.ComponentModel.Description("Returns the minimum value of the property.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual int Min { get { return LocalImports.DSIntegerAdjustmentProperty.VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Min( Get_Own_Handle() ); } }
		
		/// <summary>
		/// Drops the buffered value without writing it anywhere, then defers to the base class.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// The single buffered slot; its IsAssigned flag separates an explicit value, including 0,
		/// from no value at all.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Value;
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Runs at the end of every constructor. A container that has storage makes this object
		/// buffer too. Copying from other takes an assigned buffered value first and returns. An
		/// unassigned store on other copies nothing. With no store on other, its Value is read when
		/// it reports storage or has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DSIntegerAdjustmentProperty other )
		{
			if(( container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				// A store on other takes this branch even when its slot is unassigned, and in that
				// case the handle path below is skipped.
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
					// Goes through both getter and setter, so the value lands in this object's
					// store or native object according to the rules above.
					Value = other.Value;
				}
			}
		} // _VCL_InitMembers
		
		/// <summary>
		/// No handle is possible here, so a store is created immediately to hold writes until one
		/// exists.
		/// </summary>
		public DSIntegerAdjustmentProperty() :
			base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		} // DSIntegerAdjustmentProperty
		
		public DSIntegerAdjustmentProperty(  Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		} // DSIntegerAdjustmentProperty
		
		public DSIntegerAdjustmentProperty(  Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		} // DSIntegerAdjustmentProperty
		
		public DSIntegerAdjustmentProperty( Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSIntegerAdjustmentProperty other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		} // DSIntegerAdjustmentProperty
		
		/// <summary>
		/// Whether writes are buffered depends only on whether the container has storage.
		/// </summary>
		public DSIntegerAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		} // DSIntegerAdjustmentProperty
		
		public DSIntegerAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSIntegerAdjustmentProperty other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		} // DSIntegerAdjustmentProperty
		
		/// <summary>
		/// Wraps an existing native instance; there is no container and no store, so every access
		/// goes directly to native code.
		/// </summary>
		public DSIntegerAdjustmentProperty( System.IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		} // DSIntegerAdjustmentProperty
	}
	
	namespace LocalImports
	{
		internal class DSIntegerAdjustmentProperty
		{
			/// <summary>
			/// Native accessors keyed by the instance handle; SetLastError lets callers read the
			/// native error code after each call.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Value", SetLastError = true )]
			public static extern int VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Value(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_SetProperty_o_Value", SetLastError = true )]
			public static extern void VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_SetProperty_o_Value(System.IntPtr _Instance, int _Value);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_RangesSupported", SetLastError = true )]
			public static extern bool VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_RangesSupported(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_DefaultValue", SetLastError = true )]
			public static extern int VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_DefaultValue(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Delta", SetLastError = true )]
			public static extern int VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Delta(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Max", SetLastError = true )]
			public static extern int VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Max(System.IntPtr _Instance);
			
			[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Min", SetLastError = true )]
			public static extern int VLDSCapture_o_TVLDSIntegerAdjustmentProperty_o_GetProperty_o_Min(System.IntPtr _Instance);
		}
	}
}// namespace VideoLab
}// namespace Ixvotix
	
#pragma warning restore 1591
