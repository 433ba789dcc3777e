/*
 * Holds the auto-centre flag of a gradient centre point, extending GPPoint. The flag lives in a
 * pending-storage object while storage exists. Otherwise it goes straight to the native library
 * through the LocalImports entry points. VCL_PopulateStorage snapshots the native value into
 * storage, and VCL_PopulateFromStorage drops storage and pushes assigned values back once a handle
 * exists. Each override then defers to the base class, so inherited point settings follow the same
 * cycle. Reads take storage first, then the native value, then the default of true.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Center point settings.")]
	public class GPCenterPoint : Ixvotix.SignalLab.GPPoint
	{
		static GPCenterPoint()
		{
			// Maps the native class name to this managed type; it runs once, before the type is
			// first used.
			Vcl.TGlobalMap.RegisterVclName( "TLPGPCenterPoint", "Ixvotix.SignalLab.GPCenterPoint" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor, and so the name registration,
		/// to run.
		/// </summary>
		public static void ____ForceInit____() {}

		// --> Temp Storage

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> AutoCenter;
		}

		/// <summary>
		/// Null means the flag lives in the native object. Non-null means reads and writes go to
		/// this pending copy, even when a handle already exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
 
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var s = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// Storage is still null at this point, so the AutoCenter getter reads the
					// native value; this snapshots it before the base call can affect the handle.
					s.AutoCenter.Set(AutoCenter);
				}

				__VCL_TMP_Storage__ = s;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr h = Get_Own_Handle();
			if( ( h != System.IntPtr.Zero ) &&
				( __VCL_TMP_Storage__ != null ) )
			{
				var s = __VCL_TMP_Storage__;
				// Storage is cleared before the write below, so the setter sees a handle and no
				// storage and calls the native setter instead of storing the value again.
				__VCL_TMP_Storage__ = null ;

				if(s.AutoCenter.IsAssigned())
				{
					AutoCenter = s.AutoCenter.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}
		// <-- Temp Storage

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies if the point will be automatically centered.")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool AutoCenter
		{
			get
			{
				return __VCL_Getter_AutoCenter( true ); 
			}
			set
			{
				// With no handle, storage is created on demand, so a value assigned before the
				// native object exists is kept rather than lost.
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null)) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.AutoCenter.Set( value ) ;
					return ;	
				}

				Ixvotix.SignalLab.LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter(Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_AutoCenter( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.AutoCenter.Get(); 
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPCenterPoint.LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter(Get_Own_Handle());

			// Reached only with neither storage nor handle; true matches the DefaultValue
			// attribute.
			return _default_value_ ;
		}

		// --> Temp Storage

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null ;

			base.VCL_DestroyIntStorge();
		}
		// <-- Temp Storage

		#region VCL Constructrors
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPCenterPoint other )
		{
			// A child of a container that holds its values in memory also holds its own values in
			// memory.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
						if(other.__VCL_TMP_Storage__.AutoCenter.IsAssigned())
						{
							AutoCenter = other.__VCL_TMP_Storage__.AutoCenter.Get();
							return;
						}
				}
				else
				if(( other.Get_Has_Storage() ) || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
						// Other has no pending copy here, so its getter reads from its native
						// object.
						AutoCenter = other.AutoCenter;
				}
			}

		}

		public GPCenterPoint() : base()
		{
			// The parameterless form has no handle to write to, so it always starts in storage
			// mode.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPCenterPoint( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterPoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterPoint( Vcl.IVclContainer container, string property_name, GPCenterPoint other ) : base( container, property_name, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPCenterPoint( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterPoint( Vcl.IVclContainer container, System.IntPtr handle, GPCenterPoint other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPCenterPoint( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion VCL Constructrors
	}

}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPCenterPoint
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter", SetLastError = true )]
		public static extern bool LPGDIPlusProperties_o_TLPGPCenterPoint_o_GetProperty_o_AutoCenter( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterPoint_o_SetProperty_o_AutoCenter( System.IntPtr _Instance, bool _Value );
	}

}
