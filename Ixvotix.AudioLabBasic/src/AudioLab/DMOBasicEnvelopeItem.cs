/*
 * Wraps a native envelope item and exposes its start time, length and curve type as properties
 * that work with or without a native handle. While there is no handle, or while private storage
 * exists, each setter stages its value in that storage. Otherwise the setter calls an imported
 * native function. Getters return a staged value first, then the handle's value, then a fixed
 * default. VCL_PopulateStorage copies handle values into storage, and VCL_PopulateFromStorage
 * writes staged values back to the handle and drops the storage, so the two calls bracket any
 * period without a handle. GetEnumsData and SetEnumsData place the curve type's integer ahead of
 * the base class's entries in an int array.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description(@"Abstract base class for DMO parameter envelope items.")]
	public  class DMOBasicEnvelopeItem : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Holds staged values for this level only. Each slot reports through IsAssigned whether it
		/// was set, so an unset slot falls through to the handle or to the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<long> StartTime;
			public Vcl.VclTmpStorage<long> Length;
			public Vcl.VclTmpStorage<Ixvotix.AudioLab.DMOCurveType> CurveType;
		}
		
		
		/// <summary>
		/// Maps the native class name to this managed type name; the runtime runs this once, before
		/// the type is first used.
		/// </summary>
		static  DMOBasicEnvelopeItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOBasicEnvelopeItem", "Ixvotix.AudioLab.DMOBasicEnvelopeItem" );
		}
		
		/// <summary>
		/// It has no body, but calling it makes the runtime run the static constructor first, which
		/// performs the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Checks only this level's field. Subclasses override it with their own field, so a call
		/// on a derived object reports the derived field.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}
		
		/// <summary>
		/// If storage already exists it is kept unchanged, so values staged earlier are not
		/// overwritten by values from the handle.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = new __T_VCL_TMP_STORAGE__();
				
				// Without a handle the new storage stays empty, and later reads fall back to the
				// defaults.
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					StorageValue.StartTime.Set( StartTime );
					StorageValue.Length.Set( Length );
					StorageValue.CurveType.Set( CurveType );
				}
				
				// Storage is attached only after the reads above, so those getters take their
				// values from the handle.
				__VCL_TMP_Storage__ = StorageValue;
			}
			
			// The base class captures its own state after this level has captured its values.
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Does nothing at this level unless there is both a handle and staged storage.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ValueHandle = Get_Own_Handle();

			if ( ( ValueHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = __VCL_TMP_Storage__;
				
				// The field is cleared before the assignments below because every setter writes
				// into storage whenever storage is non-null. With the field cleared, these
				// assignments reach the native setters.
				__VCL_TMP_Storage__ = null;
				
				// Only assigned slots are written, so a property that was never set keeps whatever
				// value the native object already holds.
				if ( StorageValue.StartTime.IsAssigned() )
				{
					StartTime = StorageValue.StartTime.Get();
				}
				
				if ( StorageValue.Length.IsAssigned() )
				{
					Length = StorageValue.Length.Get();
				}
				
				if ( StorageValue.CurveType.IsAssigned() )
				{
					CurveType = StorageValue.CurveType.Get();
				}
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Time values are longs in 100-nanosecond units. The designer default of 0 matches the
		/// fallback that the getter passes below.
		/// </summary>
		[System.ComponentModel.Description(@"Specifies the starting time of the envelope item in 100-nanosecond units.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual long StartTime
		{
			get
			{
				return __VCL_Getter_StartTime( 0 );
			}
			
			set
			{
				// Storage is created only when there is neither a handle nor storage. Once storage
				// exists, the value goes there even if a handle is also present, and it reaches
				// the native object only at VCL_PopulateFromStorage.
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.StartTime.Set( value );
					
					return;
				}
				
				Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_StartTime( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Checks three sources in order: an assigned staged value, then the native getter if a
		/// handle exists, then _default_value_. For example, an item built with the parameterless
		/// constructor has empty storage and no handle, so StartTime returns 0.
		/// </summary>
		protected long __VCL_Getter_StartTime( long  _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.StartTime.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.StartTime.Get();
			}
			
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_StartTime( Get_Own_Handle() );
			}
			
			return _default_value_;
		}
		
		/// <summary>
		/// 10000000 units of 100 ns is one second. The getter passes the same number as its
		/// fallback, so the designer default and the runtime fallback agree.
		/// </summary>
		[System.ComponentModel.DefaultValue( 10000000 )]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description(@"Specifies the length of the envelope item in 100-nanosecond units.")]
		public virtual long Length
		{
			get
			{
				return __VCL_Getter_Length( 10000000L );
			}
			
			set
			{
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Length.Set( value );
					
					return;
				}
				
				Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_Length( Get_Own_Handle(), value );
			}
		}

		protected long __VCL_Getter_Length( long  _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Length.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Length.Get();
			}
			
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_Length( Get_Own_Handle() );
			}
			
			return _default_value_;
		}
		
		/// <summary>
		/// Designer serialization skips CurveType; instead, its integer value is carried in the
		/// array that GetEnumsData returns.
		/// </summary>
		[System.ComponentModel.DefaultValue( Ixvotix.AudioLab.DMOCurveType.Jump )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description(@"Specifies the desired curve type for the envelope item.")]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.AudioLab.DMOCurveType CurveType
		{
			get
			{
				return __VCL_Getter_CurveType( Ixvotix.AudioLab.DMOCurveType.Jump );
			}
			
			set
			{
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.CurveType.Set( value );
					
					return;
				}
				
				Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_CurveType( Get_Own_Handle(), value );
			}
		}

		protected Ixvotix.AudioLab.DMOCurveType __VCL_Getter_CurveType( Ixvotix.AudioLab.DMOCurveType  _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CurveType.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.CurveType.Get();
			}
			
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_CurveType( Get_Own_Handle() );
			}
			
			return _default_value_;
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description(@"Returns the available curve types.")]
		public virtual Ixvotix.AudioLab.DMOCurves AvailableCurves
		{
			get
			{
				return __VCL_Getter_AvailableCurves();
			}
		}

		/// <summary>
		/// Reads directly from the native handle, with no staged value and no default, and wraps
		/// the returned int in a new DMOCurves on every get.
		/// </summary>
		protected Ixvotix.AudioLab.DMOCurves __VCL_Getter_AvailableCurves()
		{
			return new Ixvotix.AudioLab.DMOCurves( Ixvotix.AudioLab.LocalImports.DMOBasicEnvelopeItem.MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_AvailableCurves( Get_Own_Handle() ) );
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				// Writes go through the base helper rather than the base property setter.
				base.__VCL_SetBinaryDataProperty(value);
			}
		}

		
		/// <summary>
		/// Element 0 is CurveType's integer value, and the base class's entries follow, shifted by
		/// one place. For example, if the base returns {3, 5} and CurveType casts to 2, the result
		/// is {2, 3, 5}. The method returns null only when the base returns null and CurveType
		/// casts to 0.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] BaseResult = base.GetEnumsData();
			// This local hides the Length property within the method; it counts array slots.
			int Length = 1;
			
			if ( BaseResult != null )
			{
				Length += BaseResult.Length;
			}
			
			int[] Result = new int[ Length ];
			
			bool IsDefault = true;
			
			Result[ 0 ] = (int)CurveType;
			
			if ( (int)CurveType != 0 )
			{
				IsDefault = false;
			}

			if ( BaseResult == null )
			{
				if ( IsDefault )
				{
					return null;
				}
			}
			else 
			{
				for( int i = 0; i < BaseResult.Length; i++ )
				{
					Result[ i + 1 ] = BaseResult[ i ];
				}
			}

			return Result;
		}


		/// <summary>
		/// Mirrors GetEnumsData: reads enums[start_index] as CurveType and passes the next index to
		/// the base. When start_index is at or past the end, neither this level nor the base is
		/// set.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if ( start_index >= enums.Length )
			{
				return;
			}
			
			CurveType = (Ixvotix.AudioLab.DMOCurveType)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		
		/// <summary>
		/// Drops staged values without applying them; afterwards the properties read from the
		/// handle or return their defaults.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
		
			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Every constructor calls this. If the container has staged storage, this item starts with
		/// storage too, so its setters stage values instead of calling native code. When copying
		/// from other, only the assigned slots are copied if other has staged storage. Otherwise
		/// the values are read through other's properties.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, DMOBasicEnvelopeItem other )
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
					if ( other.__VCL_TMP_Storage__.StartTime.IsAssigned() )
					{
						StartTime = other.__VCL_TMP_Storage__.StartTime.Get();
					}
					
					if ( other.__VCL_TMP_Storage__.Length.IsAssigned() )
					{
						Length = other.__VCL_TMP_Storage__.Length.Get();
					}

					if ( other.__VCL_TMP_Storage__.CurveType.IsAssigned() )
					{
						CurveType = other.__VCL_TMP_Storage__.CurveType.Get();
					}
				}
				else 
				{
					// Get_Has_Storage is virtual, so for a derived other it can return true even
					// though this level's field is null.
					if ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						StartTime = other.StartTime;
						Length = other.Length;
						CurveType = other.CurveType;
					}
				}
			}
		}

		public DMOBasicEnvelopeItem() : base()
		{
			// Creating storage first makes Get_Has_Storage true from the start and makes every
			// setter stage its value.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public DMOBasicEnvelopeItem( Vcl.IVclContainer container ) : base( container )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOBasicEnvelopeItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			
			_VCL_InitMembers( container, null );
			
		}
				
		public DMOBasicEnvelopeItem( Vcl.IVclContainer container, string property_name, DMOBasicEnvelopeItem other ) : base( container, property_name, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		public DMOBasicEnvelopeItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOBasicEnvelopeItem( Vcl.IVclContainer container, System.IntPtr handle, DMOBasicEnvelopeItem other ) : base( container, handle, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		/// <summary>
		/// No storage is created at this level, so property access goes directly to the native
		/// functions for this handle.
		/// </summary>
		public DMOBasicEnvelopeItem( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

        /// <summary>
        /// When null, this level's properties use the native handle; when non-null, reads and
        /// writes use the staged values.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
	
}
