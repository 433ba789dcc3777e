/*
 * Groups the settings of a GDI+ path gradient brush: a path of points, a set of colours, a centre
 * colour and a gamma-correction flag. The three sub-objects are owned children, created on every
 * constructor path and replaced by copy through their setters. They lose their pending storage
 * along with this object and are disposed with it. GammaCorrection itself uses the pending-storage
 * cycle: it is held in memory while storage exists, snapshotted from the native object by
 * VCL_PopulateStorage, and written back by VCL_PopulateFromStorage once a handle exists. Its
 * getter prefers storage, then the native value, then false.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("GDI+ gradient properties class.")]
	public class GPGradient : Vcl.VclProperty
	{
		/// <summary>
		/// Owned children; _VCL_InitMembers sets all three on both of its branches, and
		/// VCL_DestroyIntStorge relies on that by calling into them directly.
		/// </summary>
		private GPPoints __m_VCL_Path;
		private GPColors __m_VCL_Colors;
		private GPCenterColor __m_VCL_CenterColor;

		static GPGradient()
		{
			// Registers the native class name against this managed type before the type is first
			// used.
			Vcl.TGlobalMap.RegisterVclName( "TLPGPGradient", "Ixvotix.SignalLab.GPGradient" );
		}

		/// <summary>
		/// Calling this empty method triggers the static constructor, and with it the name
		/// registration.
		/// </summary>
		public static void ____ForceInit____() {}

		// --> Temp Storage

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> GammaCorrection;
		}

		/// <summary>
		/// Null means GammaCorrection is read and written natively. Non-null means it is pending in
		/// memory, even if a handle exists.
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
					// The getter still sees null storage here, so this captures the current native
					// value.
					s.GammaCorrection.Set(GammaCorrection);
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
				// Storage is dropped before the assignment, so the setter takes its native branch
				// rather than storing the value again.
				__VCL_TMP_Storage__ = null ;

				// Only a value that was actually set is pushed; an unassigned slot leaves the
				// native value untouched.
				if(s.GammaCorrection.IsAssigned())
				{
					GammaCorrection = s.GammaCorrection.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}
		// <-- Temp Storage

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Array of path points to be used for the path gradient brushes.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPPoints Path
		{
			get
			{
				return __m_VCL_Path ;
			}
			set
			{
				// The old path is kept aside so it can be disposed after its replacement exists.
				System.IDisposable o = __m_VCL_Path ;
				Remove_VCL_Child( __m_VCL_Path );
				// The new child copies value and is parented to this object under the name Path.
				// Value itself is then disposed, so callers must not reuse the object they
				// assigned.
				__m_VCL_Path = new Ixvotix.SignalLab.GPPoints( (Vcl.IVclContainer)this, "Path", value ); 
				DisposeElement( ref o );
				value.Dispose();
			}
		}

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Array of colors to be used for the gradient brushes.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPColors Colors
		{
			get
			{
				return __m_VCL_Colors ;
			}
			set
			{
				System.IDisposable o = __m_VCL_Colors ;
				Remove_VCL_Child( __m_VCL_Colors );
				// Same replace-by-copy as Path: the caller's GPColors is copied, then disposed.
				__m_VCL_Colors = new Ixvotix.SignalLab.GPColors( (Vcl.IVclContainer)this, "Colors", value ); 
				DisposeElement( ref o );
				value.Dispose();
			}
		}

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the center color of this path gradient brush.")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual GPCenterColor CenterColor
		{
			get
			{
				return __m_VCL_CenterColor ;
			}
			set
			{
				System.IDisposable o = __m_VCL_CenterColor ;
				Remove_VCL_Child( __m_VCL_CenterColor );
				// Same replace-by-copy: the assigned GPCenterColor, including its point child, is
				// copied, and the original is disposed.
				__m_VCL_CenterColor = new Ixvotix.SignalLab.GPCenterColor( (Vcl.IVclContainer)this, "CenterColor", value ); 
				DisposeElement( ref o );
				value.Dispose();
			}
		}

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies whether gamma correction is enabled for this path gradient brush.")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool GammaCorrection
		{
			get
			{
				return __VCL_Getter_GammaCorrection( false ); 
			}
			set
			{
				// Without a handle, storage is created on the first write, so the flag survives
				// until a native object exists.
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null)) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// A handle with active storage still stores the value; it reaches native code only
				// through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.GammaCorrection.Set( value ) ;
					return ;	
				}

				Ixvotix.SignalLab.LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection(Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_GammaCorrection( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.GammaCorrection.Get(); 
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection(Get_Own_Handle());

			// Reached with neither storage nor handle; false matches the DefaultValue attribute.
			return _default_value_ ;
		}

		// --> Temp Storage

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null ;

			// Clearing cascades to every child, so no child keeps pending values once this
			// object's storage is gone.
			__m_VCL_Path.VCL_DestroyIntStorge();
			__m_VCL_Colors.VCL_DestroyIntStorge();
			__m_VCL_CenterColor.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		// <-- Temp Storage

		#region VCL Constructrors
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPGradient other )
		{
			// A container that holds its values in memory puts this object into storage mode too.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// The children are copied from other before GammaCorrection is, so the early
				// returns below cannot skip them.
				__m_VCL_Path = new Ixvotix.SignalLab.GPPoints( this, "Path", other.Path ); 
				__m_VCL_Colors = new Ixvotix.SignalLab.GPColors( this, "Colors", other.Colors ); 
				__m_VCL_CenterColor = new Ixvotix.SignalLab.GPCenterColor( this, "CenterColor", other.CenterColor ); 
				if( other.__VCL_TMP_Storage__ != null )
				{
						// Example: if other has GammaCorrection pending as true, this object gets
						// true, held in its own storage if it has one or if it has no handle, and
						// written natively otherwise.
						if(other.__VCL_TMP_Storage__.GammaCorrection.IsAssigned())
						{
							GammaCorrection = other.__VCL_TMP_Storage__.GammaCorrection.Get();
							return;
						}
				}
				else
				if(( other.Get_Has_Storage() ) || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
						// Other has no storage here, so its getter reads its native flag.
						GammaCorrection = other.GammaCorrection;
						return;
				}
			}
			else
			{
				__m_VCL_Path = new Ixvotix.SignalLab.GPPoints( this, "Path" ); 
				__m_VCL_Colors = new Ixvotix.SignalLab.GPColors( this, "Colors" ); 
				__m_VCL_CenterColor = new Ixvotix.SignalLab.GPCenterColor( this, "CenterColor" ); 
			}

		}

		public GPGradient() : base()
		{
			// With no handle to write to, the parameterless form starts in storage mode.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPGradient( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPGradient( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPGradient( Vcl.IVclContainer container, string property_name, GPGradient other ) : base( container, property_name, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPGradient( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPGradient( Vcl.IVclContainer container, System.IntPtr handle, GPGradient other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPGradient( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion VCL Constructrors

		#region VCL Disposedrs
		/// <summary>
		/// Calls Dispose with disposing set to false when the object is collected without having
		/// been disposed.
		/// </summary>
		~GPGradient()
		{
			Dispose( false );
		}
 
		protected override void __INT_Disposed( bool disposing )
		{
			// Children are released in declaration order before the base cleanup runs.
			DisposeElement( ref __m_VCL_Path);
			DisposeElement( ref __m_VCL_Colors);
			DisposeElement( ref __m_VCL_CenterColor);
			base.__INT_Disposed( disposing );
		}
		#endregion VCL Disposedrs	
	}

}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPGradient
	{
		/// <summary>
		/// Each native entry takes the instance handle. The sub-object pairs exchange handles of
		/// native child objects, and GammaCorrection crosses the boundary as a bool.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Path", SetLastError = true )]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Path( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Path", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Path( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Colors", SetLastError = true )]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_Colors( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Colors", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_Colors( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_CenterColor", SetLastError = true )]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_CenterColor( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_CenterColor", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_CenterColor( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection", SetLastError = true )]
		public static extern bool LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection( System.IntPtr _Instance, bool _Value );
	}

}
