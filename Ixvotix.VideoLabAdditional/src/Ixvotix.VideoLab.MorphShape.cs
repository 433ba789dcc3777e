/*
 * Bridges a morph shape's settings between managed code and a native object reached through a
 * handle. While no handle exists, ShapeType writes are buffered in a private storage object.
 * VCL_PopulateStorage snapshots the native value into that storage, and VCL_PopulateFromStorage
 * replays it once a handle is present. Reads prefer a buffered value, then the native object, then
 * the Rect default. Grid cells and the dialog call the native object directly, and
 * GetEnumsData/SetEnumsData put ShapeType first, ahead of the base class's enum values.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Morph shape parameters class.
    /// </summary>
	[Description("Morph shape parameters class.")]
	[ToolboxItem(false)]
	public class MorphShape : Vcl.VclProperty
	{
		/// <summary>
		/// Runs once before the type's first use and maps the native class name to this managed
		/// type name in the global map.
		/// </summary>
		static MorphShape()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLMorphShape", "Ixvotix.VideoLab.MorphShape");
		}
		
		public static void ____ForceInit____() // Used to force class initialization from external packages. Calling this function does nothing.
		{
		}
        
		/// <summary>
		/// Holds ShapeType while it cannot, or should not yet, go to the native object; IsAssigned
		/// tells whether a value was ever set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<MorphShapeType> ShapeType;
        }
        
        /// <summary>
        /// Null means ShapeType is read and written through the handle; non-null means writes land
        /// here instead.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;   
		
        public override bool Get_Has_Storage()
        {
	        return ( __VCL_TMP_Storage__ != null );
        }
        
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
	        // An existing storage is kept as is, so values already buffered are not overwritten by
	        // the native one.
	        if( __VCL_TMP_Storage__ == null )
	        {
		        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		        if( Get_Own_Handle() != IntPtr.Zero )
		        {
			        // The storage is fresh and unassigned here, so this getter falls through to
			        // the native value and copies it in.
			        __VCL_TMP_Storage__.ShapeType.Set( ShapeType );
		        }
	        }
	        base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
	        IntPtr _handle = Get_Own_Handle();
	        if( _handle != IntPtr.Zero )
	        {
		        if( __VCL_TMP_Storage__ != null )
		        {
			        __T_VCL_TMP_STORAGE__ _VCL_TMP_Storage = __VCL_TMP_Storage__;
			        // Detaching the storage before the assignment makes the ShapeType setter take
			        // its native path instead of buffering the value again; without a handle the
			        // storage is left untouched.
			        __VCL_TMP_Storage__ = null;
			        if( _VCL_TMP_Storage.ShapeType.IsAssigned() ) ShapeType = _VCL_TMP_Storage.ShapeType.Get();
		        }
	        }
	        base.VCL_PopulateFromStorage();
        }
       
        /// <summary>
        /// Morph shape type.
        /// </summary>
		[DefaultValue(MorphShapeType.Rect)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Morph shape type.")]
        public virtual MorphShapeType ShapeType
		{
			get { return __VCL_Getter_ShapeType( MorphShapeType.Rect ); }
            // With a handle but an existing storage, as after VCL_PopulateStorage, the value is
            // still only buffered and reaches the native object on the next
            // VCL_PopulateFromStorage.
            set
            {
	            if( Get_Own_Handle() == IntPtr.Zero ) 
	            {
		            if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	            }
            
	            if( __VCL_TMP_Storage__ != null )
	            {
		            __VCL_TMP_Storage__.ShapeType.Set( value );
		            return;
	            }
                LocalImports.MorphShape.VLMorphFilter_o_TVLMorphShape_o_SetProperty_o_ShapeType( Get_Own_Handle(), value );
            }
        }

        protected MorphShapeType __VCL_Getter_ShapeType( MorphShapeType _default_value_ )
        {
	        // Order of precedence: an assigned buffered value, then the native value, then the
	        // caller's default.
	        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ShapeType.IsAssigned() ) return __VCL_TMP_Storage__.ShapeType.Get();
	        IntPtr _handle = Get_Own_Handle();
	        if( _handle != IntPtr.Zero ) return LocalImports.MorphShape.VLMorphFilter_o_TVLMorphShape_o_GetProperty_o_ShapeType( Get_Own_Handle() );
	        return _default_value_;
        }
        
        /// <summary>
        /// Two dimensional array of bits for defining custom Morph shape.
        /// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Two dimensional array of bits for defining custom Morph shape.")]
        public virtual bool get_Items( UInt32 X, UInt32 Y)
        {
            // Cells are never buffered: reads and writes pass the current handle straight to the
            // native object, so neither the storage nor the copy in _VCL_InitMembers carries them.
            return LocalImports.MorphShape.VLMorphFilter_o_TVLMorphShape_o_GetProperty_o_Items( Get_Own_Handle(), X, Y);
        }
        public void set_Items( UInt32 X, UInt32 Y, bool value)
        {
            LocalImports.MorphShape.VLMorphFilter_o_TVLMorphShape_o_SetProperty_o_Items( Get_Own_Handle(), X, Y, value);
        }
		
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		
		/// <summary>
		/// Packs ShapeType at index 0 followed by the base values; for example, base [2, 0] and a
		/// ShapeType of value 3 give [3, 2, 0]. Null is returned only when the base returns null
		/// and ShapeType's value is 0.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] _inherited_enums = base.GetEnumsData();
			
			int _from_inherited = _inherited_enums == null ? 0 : (int)_inherited_enums.Length;

			int[] _result = new int[ 1 + _from_inherited ];
			bool _no_enums = true;
			
			_result[ 0 ] = (int)ShapeType; 
			if( _result[ 0 ] != 0 ) _no_enums = false;

			if( _inherited_enums != null )
				for( int _i = 0; _i < _inherited_enums.Length; ++_i )
						_result[ 1 + _i ] = _inherited_enums[ _i ];

			if( _inherited_enums == null )
				if( _no_enums )
					return null;
			
			return _result;
		}
		
	    public override void SetEnumsData( int[] enums, int start_index )
		{
			// Consumes one slot in GetEnumsData's order and hands the rest to the base; an index
			// past the end leaves ShapeType unchanged.
			if( start_index >= enums.Length )
				return;

			ShapeType = (MorphShapeType)enums[ start_index ]; 
			base.SetEnumsData( enums, start_index + 1 );
		}
		
		public bool ShowDialog()
		{
		    return LocalImports.MorphShape.VLMorphFilter_o_TVLMorphShape_o_Method_o_ShowDialog( Get_Own_Handle() );
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Any ShapeType still buffered and not yet applied is discarded here.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();			
		}
		
		/// <summary>
		/// A container that holds storage gives this object its own storage, so its writes buffer
		/// too. From other, a buffered ShapeType is copied only if assigned; otherwise the getter
		/// is used when other has storage or a handle.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, MorphShape other )
		{
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ShapeType.IsAssigned() ) ShapeType = ((MorphShape)other).__VCL_TMP_Storage__.ShapeType.Get();
				}
				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero )
				{
					ShapeType = ((MorphShape)other).ShapeType;
				}
				
			}
		}
		
		public MorphShape() : base()
		{
			// Starts with storage, so ShapeType writes are buffered until VCL_PopulateFromStorage
			// applies them.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public MorphShape( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public MorphShape( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public MorphShape( Vcl.IVclContainer container, string property_name, MorphShape other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public MorphShape( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public MorphShape( Vcl.IVclContainer container, System.IntPtr handle, MorphShape other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public MorphShape( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
