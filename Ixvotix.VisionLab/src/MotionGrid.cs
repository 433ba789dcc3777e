/*
 * Holds the row and column counts of a native motion grid and gives access to its cells and its
 * settings dialog. Rows and Cols follow the drawing layer's scheme: before a native handle exists
 * they sit in temporary storage, and VCL_PopulateFromStorage later pushes them to the native
 * instance. Cell access and the dialog go straight to the native instance. The constructors decide
 * whether storage is created, and some copy Rows and Cols from another grid.
 */
namespace Ixvotix.VisionLab
{
	[System.ComponentModel.Description(@"Motion Grid parameters class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class MotionGrid : Vcl.VclProperty
	{
		/// <summary>
		/// Maps the native class name to this managed type once, before first use.
		/// </summary>
		static MotionGrid()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLMotionGrid", "Ixvotix.VisionLab.MotionGrid");
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Non-null while Rows and Cols are held on the managed side. It is created by the
		/// parameterless constructor, by a container that has storage, and by a setter called
		/// without a handle.
		/// </summary>
		private Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return !(__VCL_TMP_Storage__ == null);
		}

		/// <summary>
		/// The getters run while the field is still null, so they return native values. With no
		/// handle, the new storage has nothing assigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__ __LocalStorage__ = new Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					__LocalStorage__.Rows.Set( Rows );
					__LocalStorage__.Cols.Set( Cols );
				}

				__VCL_TMP_Storage__ = __LocalStorage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Clears the field first so the Rows and Cols setters write to the native instance;
		/// unassigned values are skipped.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr __handle__ = Get_Own_Handle();
			if(( __handle__ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__ __LocalStorage__ = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( __LocalStorage__.Rows.IsAssigned() )
					Rows = __LocalStorage__.Rows.Get();

				if( __LocalStorage__.Cols.IsAssigned() )
					Cols = __LocalStorage__.Cols.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Reads storage first, then native, then the default. A grid with neither storage nor
		/// handle reads Rows as 20.
		/// </summary>
		protected uint __VCL_Getter_Rows( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Rows.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Rows( Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(20)]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Description(@"Number or rows in the motion grid.")]
		public virtual uint Rows
		{
			get
			{
				return __VCL_Getter_Rows( 20 );
			}

			// Creates storage on the first set when there is no handle. While storage exists, even
			// with a handle, the value stays in storage until VCL_PopulateFromStorage.
			set
			{
				if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Rows.Set( value ); 
				}

				else 
				{
					Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Rows( Get_Own_Handle(), value ); 
				}
			}
		}

		/// <summary>
		/// Uses the same lookup order and default of 20 as Rows.
		/// </summary>
		protected uint __VCL_Getter_Cols( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Cols.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Cols( Get_Own_Handle() );

			return _default_value_;
		}

		[System.ComponentModel.DefaultValue(20)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Number or columns in the motion grid.")]
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual uint Cols
		{
			get
			{
				return __VCL_Getter_Cols( 20 );
			}

			// Follows the same storage-or-native rule as the Rows setter.
			set
			{
				if(( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null ) 
				{
					__VCL_TMP_Storage__.Cols.Set( value ); 
				}

				else 
				{
					Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Cols( Get_Own_Handle(), value ); 
				}
			}
		}

		[System.ComponentModel.Description(@"Allows access to a item of the motion grid.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual byte get_Items( uint X, uint Y )
		{
			return Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Items( Get_Own_Handle(), X, Y );
		}

		/// <summary>
		/// Writes the cell at X, Y directly to the native instance, bypassing storage.
		/// </summary>
		public void set_Items( uint X, uint Y, byte value )
		{
			Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Items( Get_Own_Handle(), X, Y, value );
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue((string)null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}

			// Routed through __VCL_SetBinaryDataProperty rather than the base setter, while the
			// getter still returns the base value.
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Returns what the native dialog call reports, passing the current handle directly.
		/// </summary>
		public bool ShowDialog()
		{
			return Ixvotix.VisionLab.LocalImports.MotionGrid.VLMotionDetect_o_TVLMotionGrid_o_Method_o_ShowDialog( Get_Own_Handle() );
		}

		/// <summary>
		/// Discards pending Rows and Cols without pushing them, then lets the base clear its own
		/// storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Storage is created only when container is non-null and has storage. Copying from other
		/// is a separate step. If other holds storage, only its assigned values are copied: with
		/// Rows 10 assigned and Cols unassigned, only Rows becomes 10. Otherwise, if other has a
		/// handle, its current Rows and Cols are read through the getters. The copies go through
		/// this grid's setters.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.VisionLab.MotionGrid other )
		{
			if(( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__();

				if( other != null )
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Rows.IsAssigned() ) 
							this.Rows = other.__VCL_TMP_Storage__.Rows.Get();

						if( other.__VCL_TMP_Storage__.Cols.IsAssigned() ) 
							this.Cols = other.__VCL_TMP_Storage__.Cols.Get();

					}
					else
						if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
						{
							this.Rows = other.Rows;
							this.Cols = other.Cols;
						}

		}

		/// <summary>
		/// Creates storage up front so values set before a handle exists are kept; _VCL_InitMembers
		/// then has nothing to copy.
		/// </summary>
		public MotionGrid() : base()
		{
			__VCL_TMP_Storage__ = new Ixvotix.VisionLab.MotionGrid.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public MotionGrid( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public MotionGrid( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Passes other to the base as well as to _VCL_InitMembers, which copies Rows and Cols.
		/// </summary>
		public MotionGrid( Vcl.IVclContainer container, string property_name, Ixvotix.VisionLab.MotionGrid other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle inside container. Storage is still created when the
		/// container has storage.
		/// </summary>
		public MotionGrid( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public MotionGrid( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VisionLab.MotionGrid other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps a native handle with no container, so no storage is created here.
		/// </summary>
		public MotionGrid( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Holds pending Rows and Cols, each tracking whether it was assigned.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> Rows;
			public Vcl.VclTmpStorage<uint> Cols;
		}
	}
}

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations for the native grid: the handle comes first, counts are 32-bit
	/// unsigned values, and cells are bytes addressed by X and Y.
	/// </summary>
	class MotionGrid
	{
		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Rows", SetLastError=true )]
		public static extern uint VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Rows( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Rows", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Rows( System.IntPtr _Instance, uint _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Cols", SetLastError=true )]
		public static extern uint VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Cols( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Cols", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Cols( System.IntPtr _Instance, uint _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Items", SetLastError=true )]
		public static extern byte VLMotionDetect_o_TVLMotionGrid_o_GetProperty_o_Items( System.IntPtr _Instance, uint X, uint Y );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Items", SetLastError=true )]
		public static extern void VLMotionDetect_o_TVLMotionGrid_o_SetProperty_o_Items( System.IntPtr _Instance, uint X, uint Y, byte _Value );

		[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionGrid_o_Method_o_ShowDialog", SetLastError=true )]
		public static extern bool VLMotionDetect_o_TVLMotionGrid_o_Method_o_ShowDialog( System.IntPtr _Instance );

	}
}
