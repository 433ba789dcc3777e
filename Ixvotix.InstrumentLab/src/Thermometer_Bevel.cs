/*
 * Exposes a thermometer bevel's Color as a .NET property backed by a native object. Each read or
 * write goes to a private temporary storage when one exists, and otherwise through the object's
 * handle to the native getter and setter imported below. VCL_PopulateStorage moves the live value
 * into storage, VCL_PopulateFromStorage pushes assigned stored values back once a handle exists,
 * and VCL_DestroyIntStorage discards storage without applying it.
 */
namespace Ixvotix.InstrumentLab
{
	namespace LocalImports
	{
		internal class ThermometerBevel
		{
			/// <summary>
			/// Reads the bevel color as a packed 32-bit value, which the managed getter converts
			/// with Vcl.Imports.GetFromAlphaColorVCL.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerBevel_o_GetProperty_o_Color", SetLastError = true)]
			public static extern uint ILThermometer_o_TILThermometerBevel_o_GetProperty_o_Color(System.IntPtr _Instance);


			/// <summary>
			/// Takes the color packed with alpha in the high byte, then red and green, with blue in
			/// the low byte, as the Color setter builds it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILThermometer_o_TILThermometerBevel_o_SetProperty_o_Color", SetLastError = true)]
			public static extern void ILThermometer_o_TILThermometerBevel_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);


		}
	}
}
namespace Ixvotix.InstrumentLab
{
	/// <summary>Thermometer bevel properties class.</summary>
	[System.ComponentModel.Description("Thermometer bevel properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ThermometerBevel : Ixvotix.SignalLab.ControlBevel
	{
		/// <summary>
		/// Non-null while property values are held in managed memory instead of the native object;
		/// Get_Has_Storage reports exactly this.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Maps the native class name to this type in the global name map; it runs once, before the
		/// type is first used.
		/// </summary>
		static ThermometerBevel()
		{
			Vcl.TGlobalMap.RegisterVclName("TILThermometerBevel", "Ixvotix.InstrumentLab.ThermometerBevel");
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
					
				// Color is read here while the field is still null, so the getter fetches the
				// native value rather than the empty new storage.
				if( Get_Own_Handle() != System.IntPtr.Zero ) 
				{
					NewStorage.Color.Set(Color);
				}

				// Assigned only after the snapshot; an existing storage is left untouched, so
				// repeated calls keep the first snapshot.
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
				// Storage is detached before assigning so the Color setter takes its native path
				// instead of writing back into storage; without a handle, storage is kept for
				// later.
				__VCL_TMP_Storage__ = null;

				if( TempStorage != null ) 
				{
					if( TempStorage.Color.IsAssigned() )
					{
						Color = TempStorage.Color.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage();
		}
		

		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			// Lookup order: an assigned stored value, then the native value through the handle,
			// then the caller's default (LightGray from the property).
			if(__VCL_TMP_Storage__ != null)
				if(__VCL_TMP_Storage__.Color.IsAssigned())
					return __VCL_TMP_Storage__.Color.Get();

			System.IntPtr OwnHandle = Get_Own_Handle();
			
			if( OwnHandle != System.IntPtr.Zero )
			{
				uint vcl_attr_Res = LocalImports.ThermometerBevel.ILThermometer_o_TILThermometerBevel_o_GetProperty_o_Color( OwnHandle );

				return Vcl.Imports.GetFromAlphaColorVCL( vcl_attr_Res );

			}
			return _default_value_;
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(typeof( System.Drawing.Color ), "LightGray")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the Color of the bevel.")]
		public virtual System.Drawing.Color Color
		{
			get
			{
				return __VCL_Getter_Color((System.Drawing.Color)System.Drawing.Color.LightGray );
			}
			set
			{
				// With neither storage nor handle, storage is created so the value survives until
				// a native object exists; when storage exists it wins even if a handle is present.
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
					// Packs ARGB into one uint with B in bits 0-7, G in 8-15, R in 16-23 and A in
					// 24-31; opaque red (A 255, R 255, G 0, B 0) gives 0xFFFF0000.
					LocalImports.ThermometerBevel.ILThermometer_o_TILThermometerBevel_o_SetProperty_o_Color( Get_Own_Handle(), ((uint)( ( ( ( (uint)value.B )) | (((uint)( (byte)(value.G) )) << 8) ) | (((uint)( (byte)(value.R) )) << 16) ) | (((uint)( (byte)(value.A) )) << 24)) );
				}
			}
		}

		
		public override void VCL_DestroyIntStorage()
		{
            // Pending stored values are dropped without being applied to the native object.
            __VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
		private void _VCL_InitMembers(Vcl.IVclContainer container, ThermometerBevel other)
		{
			// Follows the container: when the container keeps its values in storage, this object
			// does too.
			if((container != null)&&(container.Get_Has_Storage()))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// From a source with storage only assigned values are copied; otherwise the value
				// is read through the source's Color getter, which may query its handle.
				if(other.__VCL_TMP_Storage__ != null)
				{
					if(other.__VCL_TMP_Storage__.Color.IsAssigned())
						Color = other.__VCL_TMP_Storage__.Color.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Color = other.Color;
				}
			}
		}

		public ThermometerBevel()
		{
			// The parameterless form has no handle, so it starts with storage and later sets are
			// buffered.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
						_VCL_InitMembers(null, null);
		}

		public ThermometerBevel( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerBevel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerBevel( Vcl.IVclContainer container, string property_name, ThermometerBevel other ) : base( container, property_name, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ThermometerBevel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers(container, null);
		}

		public ThermometerBevel( Vcl.IVclContainer container, System.IntPtr handle, ThermometerBevel other ) : base( container, handle, other )
		{
			_VCL_InitMembers(container, other);
		}

		public ThermometerBevel( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers(null, null);
		}
	}
}
