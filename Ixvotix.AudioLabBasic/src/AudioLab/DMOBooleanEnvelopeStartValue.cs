/*
 * Wraps a native boolean start value for an envelope and exposes it as StartValue. While there is
 * no handle, or while private storage exists, StartValue is kept in that storage. Otherwise it
 * goes through imported native getter and setter functions. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the value between storage and handle, and each constructor calls
 * _VCL_InitMembers to set up storage and optionally copy from another instance.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description(@"Class for DMO boolean parameter envelope item start values.")]
	[System.ComponentModel.ToolboxItem(false)]
	public  class DMOBooleanEnvelopeStartValue : Ixvotix.AudioLab.DMOBasicEnvelopeStartValue
	{
		/// <summary>
		/// A single staged slot; IsAssigned tells whether StartValue was set while the value was
		/// staged.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> StartValue;
		}
		
		
		static  DMOBooleanEnvelopeStartValue()
		{
			// Runs once, before the type is first used, and maps the native class name to this
			// managed type.
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOBooleanEnvelopeStartValue", "Ixvotix.AudioLab.DMOBooleanEnvelopeStartValue" );
		}
		
		/// <summary>
		/// It has no body, but calling it forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Reports only this class's storage field.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		
		/// <summary>
		/// Existing storage is kept as is, so a value staged earlier is not replaced by the
		/// handle's value.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = new __T_VCL_TMP_STORAGE__();
				
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					StorageValue.StartValue.Set( StartValue );
				}
				
				__VCL_TMP_Storage__ = StorageValue;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ValueHandle = Get_Own_Handle();

			if ( ( ValueHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = __VCL_TMP_Storage__;
				
				// The field is cleared before the assignment below, because the setter writes into
				// storage whenever storage is non-null; clearing it sends the value to the native
				// setter.
				__VCL_TMP_Storage__ = null;
				
				if ( StorageValue.StartValue.IsAssigned() )
				{
					StartValue = StorageValue.StartValue.Get();
				}
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// The designer default of false matches the fallback passed by the getter.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description(@"Specifies the starting value of the envelope item.")]
		public virtual bool StartValue
		{
			get
			{
				return __VCL_Getter_StartValue( false );
			}
			
			set
			{
				// Storage is created only when there is no handle and no storage yet. If storage
				// exists, the value is staged even when a handle is present.
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StartValue.Set( value );
					
					return;
				}
				
				Ixvotix.AudioLab.LocalImports.DMOBooleanEnvelopeStartValue.MLDMOSupport_o_TMLDMOBooleanEnvelopeStartValue_o_SetProperty_o_StartValue( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Returns an assigned staged value first, then the native value if a handle exists,
		/// otherwise _default_value_. For example, with no handle and nothing staged, StartValue
		/// reads false.
		/// </summary>
		protected bool __VCL_Getter_StartValue( bool  _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartValue.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.StartValue.Get();
			}
			
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.AudioLab.LocalImports.DMOBooleanEnvelopeStartValue.MLDMOSupport_o_TMLDMOBooleanEnvelopeStartValue_o_GetProperty_o_StartValue( Get_Own_Handle() );
			}
			
			return _default_value_;
		}

		/// <summary>
		/// Discards the staged value without applying it.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// If the container has storage, this object starts with storage so its setter stages the
		/// value. If other has staged storage, its value is copied only when assigned; otherwise it
		/// is read through other's property.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DMOBooleanEnvelopeStartValue other )
		{
			if ( container != null )
			{
				if ( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}
			
			if ( other != null )
			{
				if ( other.__VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.StartValue.IsAssigned() )
					{
						StartValue = other.__VCL_TMP_Storage__.StartValue.Get();
					}
				}
				else 
				{
					// Get_Has_Storage is virtual, so a subclass of other can report storage even
					// when this class's field is null.
					if ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						StartValue = other.StartValue;
					}
				}
			}
		}

		public DMOBooleanEnvelopeStartValue() : base()
		{
			// With storage in place from the start, StartValue is staged until
			// VCL_PopulateFromStorage runs.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public DMOBooleanEnvelopeStartValue( Vcl.IVclContainer container ) : base( container )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOBooleanEnvelopeStartValue( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			
			_VCL_InitMembers( container, null );
			
		}
				
		public DMOBooleanEnvelopeStartValue( Vcl.IVclContainer container, string property_name, DMOBooleanEnvelopeStartValue other ) : base( container, property_name, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		public DMOBooleanEnvelopeStartValue( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOBooleanEnvelopeStartValue( Vcl.IVclContainer container, System.IntPtr handle, DMOBooleanEnvelopeStartValue other ) : base( container, handle, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		public DMOBooleanEnvelopeStartValue( System.IntPtr handle ) : base( handle )
		{
			// No storage is created at this level, so StartValue reads and writes go to the native
			// handle directly.
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Null means StartValue uses the handle; non-null means it uses staged values.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
	
}
