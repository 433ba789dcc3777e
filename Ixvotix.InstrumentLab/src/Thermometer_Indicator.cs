/*
 * Wraps a native thermometer indicator whose Color and BackColor are read and written through a
 * private temporary storage while one exists and through the handle otherwise, and whose Width and
 * Reservoir are child property objects owned by this instance. VCL_PopulateStorage snapshots both
 * colors, VCL_PopulateFromStorage applies the assigned ones once a handle exists, and
 * VCL_DestroyIntStorage discards storage here and in both children. The children are created in
 * _VCL_InitMembers, replaced by their setters and disposed in __INT_Disposed; the finalizer calls
 * Dispose(false).
 */
namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		internal class ThermometerIndicator
		{
			/// <summary>
			/// Width crosses the native boundary as a pointer-sized value rather than a packed
			/// color.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Width", SetLastError = true)]
			public static extern System.IntPtr ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Width(System.IntPtr _Instance);


			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Width", SetLastError = true)]
			public static extern void ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Width(System.IntPtr _Instance, System.IntPtr _Value);

			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Reservoir", SetLastError = true)]
			public static extern System.IntPtr ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Reservoir(System.IntPtr _Instance);


			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Reservoir", SetLastError = true)]
			public static extern void ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Reservoir(System.IntPtr _Instance, System.IntPtr _Value);

			/// <summary>
			/// Color and BackColor cross as packed 32-bit values, matching the ARGB packing in the
			/// setters below.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Color", SetLastError = true)]
			public static extern uint ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Color(System.IntPtr _Instance);


			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Color", SetLastError = true)]
			public static extern void ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);

			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_BackColor", SetLastError = true)]
			public static extern uint ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_BackColor(System.IntPtr _Instance);


			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_BackColor", SetLastError = true)]
			public static extern void ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_BackColor(System.IntPtr _Instance, uint _Value);


		}
	}
}
namespace Ixvotix.InstrumentLab
{
	/// <summary>Thermometer indicator properties class.</summary>
	[System.ComponentModel.Description("Thermometer indicator properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ThermometerIndicator : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Non-null while Color and BackColor are held in managed memory; Get_Has_Storage reports
		/// exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		static ThermometerIndicator()
		{
			// Registers the native class name for this type once, before first use.
			Vcl.TGlobalMap.RegisterVclName("TILThermometerIndicator", "Ixvotix.InstrumentLab.ThermometerIndicator");
		}
		/// <summary>
		/// Calling this only forces the static constructor, and so the name registration, to have
		/// run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
					
				if( Get_Own_Handle() != System.IntPtr.Zero ) 
				{
					// Both colors are read while the field is still null, so each getter returns
					// the native value rather than the empty storage.
					NewStorage.Color.Set(Color);
					NewStorage.BackColor.Set(BackColor);
				}

				// Assigned after the snapshot; an existing storage is kept as is, so repeated
				// calls keep the first snapshot.
				__VCL_TMP_Storage__ = NewStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr OwnHandle = Get_Own_Handle();
			
			if( OwnHandle != System.IntPtr.Zero )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Detached first so the setters below write to the native object instead of back
				// into storage; each color is applied only if it was assigned, so an unset one
				// keeps its native value.
				__VCL_TMP_Storage__ = null;

				if( TempStorage != null ) 
				{
					if( TempStorage.Color.IsAssigned() )
					{
						Color = TempStorage.Color.Get();
					}
					if( TempStorage.BackColor.IsAssigned() )
					{
						BackColor = TempStorage.BackColor.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Owned by this object: created in _VCL_InitMembers, replaced by the Width setter and
		/// disposed in __INT_Disposed.
		/// </summary>
		private Ixvotix.BasicLab.ElementSize __m_VCL_Width = null;
		[System.ComponentModel.Description("Specifies the width of the indicator.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual Ixvotix.BasicLab.ElementSize Width
		{
			get
			{
				return __m_VCL_Width;
			}
			set
			{
				// The old child is detached from this parent before a replacement is built from
				// the given value, and only then disposed.
				System.IDisposable OldValue = __m_VCL_Width;
				Remove_VCL_Child( __m_VCL_Width );
				// The new child gets this object as parent and "Width" as its property name, so
				// the caller's object is not kept.
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>(ref OldValue);

				// The passed object is disposed after being copied, so callers must not use it
				// after the assignment.
				value.Dispose();

			}
		}
		private ThermometerReservoir __m_VCL_Reservoir = null;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the reservoir settings of the indicator.")]
		public virtual ThermometerReservoir Reservoir
		{
			get
			{
				return __m_VCL_Reservoir;
			}
			set
			{
				// Same replacement order as Width: detach the old child, build a new one owned by
				// this object, dispose the old one.
				System.IDisposable OldValue = __m_VCL_Reservoir;
				Remove_VCL_Child( __m_VCL_Reservoir );
				__m_VCL_Reservoir = new ThermometerReservoir( this, "Reservoir", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>(ref OldValue);

				// The caller's Reservoir object is disposed here and must not be reused after the
				// assignment.
				value.Dispose();

			}
		}
		/// <summary>
		/// Lookup order: an assigned stored value, then the native value through the handle, then
		/// the default (Red from the property).
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null)
				if(__VCL_TMP_Storage__.Color.IsAssigned())
					return __VCL_TMP_Storage__.Color.Get();

			System.IntPtr OwnHandle = Get_Own_Handle();
			
			if( OwnHandle != System.IntPtr.Zero )
			{
				uint vcl_attr_Res = LocalImports.ThermometerIndicator.ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_Color( OwnHandle );

				return Vcl.Imports.GetFromAlphaColorVCL( vcl_attr_Res );

			}
			return _default_value_;
		}
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the color of the indicator.")]
		[System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "Red")]
		public virtual System.Drawing.Color Color
		{
			get
			{
				return __VCL_Getter_Color((System.Drawing.Color)System.Drawing.Color.Red );
			}
			set
			{
				// With neither storage nor handle, storage is created so the value survives until
				// a handle exists; existing storage takes the value even when a handle is present.
				if( ( __VCL_TMP_Storage__ == null ) && ( Get_Own_Handle() == System.IntPtr.Zero ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
				}
				else
				{
					// Packs B, G, R and A into bits 0-7, 8-15, 16-23 and 24-31; opaque red (255,
					// 255, 0, 0) gives 0xFFFF0000.
					LocalImports.ThermometerIndicator.ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_Color( Get_Own_Handle(), ((uint)( ( ( ( (uint)value.B )) | (((uint)( (byte)(value.G) )) << 8) ) | (((uint)( (byte)(value.R) )) << 16) ) | (((uint)( (byte)(value.A) )) << 24)) );
				}
			}
		}

		
		/// <summary>
		/// Same lookup order as Color, falling back to Maroon when there is neither an assigned
		/// stored value nor a handle.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_BackColor( System.Drawing.Color _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null)
				if(__VCL_TMP_Storage__.BackColor.IsAssigned())
					return __VCL_TMP_Storage__.BackColor.Get();

			System.IntPtr OwnHandle = Get_Own_Handle();
			
			if( OwnHandle != System.IntPtr.Zero )
			{
				uint vcl_attr_Res = LocalImports.ThermometerIndicator.ILThermometer_o_TILThermometerIndicator_o_GetProperty_o_BackColor( OwnHandle );

				return Vcl.Imports.GetFromAlphaColorVCL( vcl_attr_Res );

			}
			return _default_value_;
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "Maroon")]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the back color of the indicator.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Color BackColor
		{
			get
			{
				return __VCL_Getter_BackColor((System.Drawing.Color)System.Drawing.Color.Maroon );
			}
			set
			{
				// Same buffering rule as Color: storage is created only when there is no handle
				// yet.
				if( ( __VCL_TMP_Storage__ == null ) && ( Get_Own_Handle() == System.IntPtr.Zero ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BackColor.Set( value );
				}
				else
				{
					// Same packing as Color; opaque A 255, R 128, G 0, B 0 gives 0xFF800000.
					LocalImports.ThermometerIndicator.ILThermometer_o_TILThermometerIndicator_o_SetProperty_o_BackColor( Get_Own_Handle(), ((uint)( ( ( ( (uint)value.B )) | (((uint)( (byte)(value.G) )) << 8) ) | (((uint)( (byte)(value.R) )) << 16) ) | (((uint)( (byte)(value.A) )) << 24)) );
				}
			}
		}

		
		public override void VCL_DestroyIntStorage()
		{
            // Drops pending colors without applying them, then cascades to the Width and Reservoir
            // children before the base class.
            __VCL_TMP_Storage__ = null;
			((Vcl.VclProperty)__m_VCL_Width).VCL_DestroyIntStorage();
			((Vcl.VclProperty)__m_VCL_Reservoir).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
			public Vcl.VclTmpStorage<System.Drawing.Color> BackColor;
		}
		private void _VCL_InitMembers(Vcl.IVclContainer container, ThermometerIndicator other)
		{
			// When the container keeps its values in storage, this object does too.
			if((container != null)&&(container.Get_Has_Storage()))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// Children are built in both branches, copied from the source here or fresh below,
				// so Width and Reservoir are set after every constructor.
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width", other.Width );
				__m_VCL_Reservoir = new ThermometerReservoir( this, "Reservoir", other.Reservoir );

				// From a source with storage only assigned colors are copied; otherwise both are
				// read through the source's getters, which may query its handle.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Color.IsAssigned())
						Color = other.__VCL_TMP_Storage__.Color.Get();
					if(other.__VCL_TMP_Storage__.BackColor.IsAssigned())
						BackColor = other.__VCL_TMP_Storage__.BackColor.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Color = other.Color;
					BackColor = other.BackColor;
				}
			}
			else
			{
				// Without a source, fresh children are created with this object as parent.
				__m_VCL_Width = new Ixvotix.BasicLab.ElementSize( this, "Width" );
				__m_VCL_Reservoir = new ThermometerReservoir( this, "Reservoir" );
			}
		}

		public ThermometerIndicator()
		{
			// The parameterless form has no handle, so it starts with storage and later sets are
			// buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						_VCL_InitMembers(null, null);
		}

		public ThermometerIndicator( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerIndicator( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerIndicator( Vcl.IVclContainer container, string property_name, ThermometerIndicator other ) : base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ThermometerIndicator( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerIndicator( Vcl.IVclContainer container, System.IntPtr handle, ThermometerIndicator other ) : base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ThermometerIndicator( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers(null, null);
		}

		/// <summary>
		/// Reached only when the object is not disposed explicitly; passes false to Dispose.
		/// </summary>
		~ThermometerIndicator()
		{
			Dispose( false );
		}
	
		/// <summary>
		/// Disposes both children through DisposeElement, which takes each field by reference,
		/// before the base class finishes disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>(ref __m_VCL_Width);
			Vcl.VclProperty.DisposeElement<ThermometerReservoir>(ref __m_VCL_Reservoir);
			base.__INT_Disposed(disposing);
		}
	}
}
