/*
 * Holds the centre colour of a path gradient brush, together with an owned GPCenterPoint child
 * that gives its location. Color follows the pending-storage cycle: it is kept in memory while
 * storage exists, and is otherwise read and written through the native library as a packed 32-bit
 * ARGB value. The child point is created on every construction path and replaced by copy in the
 * Point setter. It loses its storage along with this object and is disposed with it. The getter
 * falls back to white when there is neither storage nor handle.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Center color settings.")]
	public class GPCenterColor : Vcl.VclProperty
	{
		/// <summary>
		/// Owned child; _VCL_InitMembers creates it on both of its branches, so it is set after any
		/// constructor.
		/// </summary>
		private GPCenterPoint __m_VCL_Point;

		static GPCenterColor()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPCenterColor", "Ixvotix.SignalLab.GPCenterColor" );
		}

		/// <summary>
		/// Calling it forces the static constructor to run, which registers the name mapping.
		/// </summary>
		public static void ____ForceInit____() {}

		// --> Temp Storage

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}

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
					s.Color.Set(Color);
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
				__VCL_TMP_Storage__ = null ;

				if(s.Color.IsAssigned())
				{
					Color = s.Color.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}
		// <-- Temp Storage

 		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the location of the center point color.")]
		public virtual GPCenterPoint Point
		{
			get
			{
				return __m_VCL_Point ;
			}
			set
			{
				// The old child is kept in o so it can be disposed after it is detached and its
				// replacement is built.
				System.IDisposable o = __m_VCL_Point ;
				Remove_VCL_Child( __m_VCL_Point );
				// The new child is built as a copy of value, under this container with the
				// property name Point, so the caller's object itself is not kept.
				__m_VCL_Point = new Ixvotix.SignalLab.GPCenterPoint( (Vcl.IVclContainer)this, "Point", value ); 
				DisposeElement( ref o );
				// The assigned object is disposed once copied, so callers must not use it after
				// the assignment.
				value.Dispose();
			}
		}

 		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the color of the center point color.")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "White")]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Color Color
		{
			get
			{
				return __VCL_Getter_Color( System.Drawing.Color.White ); 
			}
			set
			{
				if((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null)) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Color.Set( value ) ;
					return ;	
				}

				// Packs the colour as A<<24 + R<<16 + G<<8 + B. The fields never overlap, so the
				// additions act as bitwise OR; for example A=255, R=0x12, G=0x34, B=0x56 gives
				// 0xFF123456.
				Ixvotix.SignalLab.LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color(Get_Own_Handle(), ((( ( ( value.B) + (((uint)value.G) << 8) ) + (((uint)value.R) << 16) ) + (((uint)value.A) << 24))) );
			}
		}
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Color.Get(); 
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.GetFromAlphaColorVCL(Ixvotix.SignalLab.LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color(Get_Own_Handle()));

			return _default_value_ ;
		}

		// --> Temp Storage

		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null ;

			// Clearing storage cascades into the point child, so both drop their pending values
			// together.
			__m_VCL_Point.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}
		// <-- Temp Storage

		#region VCL Constructrors
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPCenterColor other )
		{
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// The point is copied from other before the colour is, so the early returns below
				// never leave it unset.
				__m_VCL_Point = new Ixvotix.SignalLab.GPCenterPoint( this, "Point", other.Point ); 
				if( other.__VCL_TMP_Storage__ != null )
				{
						if(other.__VCL_TMP_Storage__.Color.IsAssigned())
						{
							Color = other.__VCL_TMP_Storage__.Color.Get();
							return;
						}
				}
				else
				if(( other.Get_Has_Storage() ) || (other.Get_Own_Handle() != System.IntPtr.Zero))
				{
						Color = other.Color;
						return;
				}
			}
			else
			{
				// With nothing to copy, the point starts fresh under this container with the
				// property name Point.
				__m_VCL_Point = new Ixvotix.SignalLab.GPCenterPoint( this, "Point" ); 
			}

		}

		public GPCenterColor() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public GPCenterColor( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterColor( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterColor( Vcl.IVclContainer container, string property_name, GPCenterColor other ) : base( container, property_name, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPCenterColor( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GPCenterColor( Vcl.IVclContainer container, System.IntPtr handle, GPCenterColor other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public GPCenterColor( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		#endregion VCL Constructrors

		#region VCL Disposedrs
		/// <summary>
		/// Calls Dispose with disposing set to false when the object is collected without having
		/// been disposed.
		/// </summary>
		~GPCenterColor()
		{
			Dispose( false );
		}
 
		protected override void __INT_Disposed( bool disposing )
		{
			// The point child is released before the base cleanup runs.
			DisposeElement( ref __m_VCL_Point);
			base.__INT_Disposed( disposing );
		}
		#endregion VCL Disposedrs	
	}

}
namespace Ixvotix.SignalLab.LocalImports
{
	class GPCenterColor
	{
		/// <summary>
		/// Every entry takes the native instance handle. The Point pair exchanges handles of the
		/// native point sub-object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Point", SetLastError = true )]
		public static extern System.IntPtr LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Point( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Point", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Point( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// The colour crosses the boundary as a uint, in the same packing that the Color setter
		/// builds.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color", SetLastError = true )]
		public static extern uint LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color( System.IntPtr _Instance, uint _Value );
	}

}
