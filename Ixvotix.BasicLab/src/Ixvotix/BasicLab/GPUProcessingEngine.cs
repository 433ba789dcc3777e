/*
 * Exposes the GPU platform choice of a native processing engine as a string property. Platform
 * reads and writes go to a private cache while no native handle exists, or while a cache is
 * present, and go straight to the native exports otherwise. VCL_PopulateStorage snapshots the
 * native value into a new cache, and VCL_PopulateFromStorage drops the cache and replays any
 * assigned value onto the native object. The parameterless constructor always starts cached; the
 * other constructors do so only when their container has a cache.
 */
namespace Ixvotix.BasicLab
{
	/// <summary>
	/// GPU processing engine.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("GPU processing engine.")]
	public class GPUProcessingEngine : ProcessingEngine
	{
		/// <summary>
		/// Pairs the native class name with this managed type name in a global map; it runs once,
		/// before the first use of the type.
		/// </summary>
		static GPUProcessingEngine()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPUProcessingEngine", "Ixvotix.BasicLab.GPUProcessingEngine" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor, and with it the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Only the first call builds a cache; a cache that already exists keeps its values and
			// is not refreshed from the native side.
			if( __VCL_TMP_Storage__ == null )
			{
				var TempObject = new __T_VCL_TMP_STORAGE__();
				{
					var self = this;
					// With no handle the new cache stays empty, so the getter falls back to
					// "Default" until something is set.
					if ( self.Get_Own_Handle() != System.IntPtr.Zero )
					{

						TempObject.Platform.Set( self.Platform );
					}
				}
				__VCL_TMP_Storage__ = TempObject;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero )
	
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var TempStorage = __VCL_TMP_Storage__;
					// The cache is detached before replaying because the Platform setter writes
					// into the cache whenever one exists; left in place, the value would be stored
					// again instead of reaching the native object.
					__VCL_TMP_Storage__ = null;
					var self = this;
					if( TempStorage.Platform.IsAssigned() )
					{
						self.Platform = TempStorage.Platform.Get();
					}

				}
			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Specifies the desired GPU platform.
		/// </summary>
		[System.ComponentModel.DefaultValue("Default")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Specifies the desired GPU platform.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual string Platform
		{
			get
			{
				return __VCL_Getter_Platform( "Default" );
			}
			set
			{
				// Order of checks: no handle and no cache creates a cache, so the value waits for
				// VCL_PopulateFromStorage; any cache takes the value, even with a handle present;
				// only a handle without a cache reaches the native setter.
				if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Platform.Set( value );
					return;
				}

				LocalImports.GPUProcessingEngine.Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_SetProperty_o_Platform( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// A cached value is used only if assigned; an unassigned entry falls through to the native
		/// value, and with no handle the caller's default is returned, so a fresh cache reads as
		/// "Default".
		/// </summary>
		protected string __VCL_Getter_Platform( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Platform.IsAssigned() )
					return __VCL_TMP_Storage__.Platform.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.GPUProcessingEngine.Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_GetProperty_o_Platform( Get_Own_Handle() ) );
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// A child of a cached container starts cached too. Platform is copied from other's cache
		/// only if assigned there, otherwise read live when other has a handle.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPUProcessingEngine other)
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Platform.IsAssigned() )
					{
						Platform = other.__VCL_TMP_Storage__.Platform.Get();
					}
				}
				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle()  != System.IntPtr.Zero ) )
				{
					Platform = other.Platform;
				}
			}

		}

		public GPUProcessingEngine() 
		{
			// Created before _VCL_InitMembers, so an object built without container or handle
			// always caches Platform.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public GPUProcessingEngine( Vcl.IVclContainer container ) : base( container ) 
		{

			_VCL_InitMembers( container, null );
		}
		public GPUProcessingEngine( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{

			_VCL_InitMembers( container, null );
		}
		public GPUProcessingEngine( Vcl.IVclContainer container, string property_name, GPUProcessingEngine other ) : base( container, property_name, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public GPUProcessingEngine( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{

			_VCL_InitMembers( container, null );
		}
		public GPUProcessingEngine( Vcl.IVclContainer container, System.IntPtr handle, GPUProcessingEngine other ) : base( container, handle, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public GPUProcessingEngine( System.IntPtr handle ) : base( handle ) 
		{

			_VCL_InitMembers( null, null );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<string> Platform;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}

		namespace LocalImports
	{
		internal class GPUProcessingEngine
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_GetProperty_o_Platform", SetLastError=true)]
			public static extern System.IntPtr Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_GetProperty_o_Platform( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_SetProperty_o_Platform", SetLastError=true)]
			public static extern void Ixvotix_DOT_Processing_o_TLPGPUProcessingEngine_o_SetProperty_o_Platform( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

		}
	}
}
