/*
 * Wraps a native blend-shape object as a designer property with three values: shape type, focus
 * and scale. While a private temporary storage exists, every getter and setter uses it; otherwise
 * they call the native object through the LocalImports entry points. VCL_PopulateStorage snapshots
 * the live native values into a fresh storage. VCL_PopulateFromStorage later replays each assigned
 * slot onto the native object and drops the storage. The shape type also travels as a plain
 * integer through GetEnumsData and SetEnumsData, and the constructors can copy another instance's
 * values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;


namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("GDI+ blend brush shape class.")]
    public class GPBlendShape : Vcl.VclProperty
    {
		/// <summary>
		/// Registers the native class name against this managed type name in TGlobalMap, once,
		/// before the type is first used.
		/// </summary>
		static GPBlendShape()
		{
            TGlobalMap.RegisterVclName( "TLPGPBlendShape", "Ixvotix.SignalLab.GPBlendShape" );
		}

        /// <summary>
        /// Has no body; calling it is a static member access, so the runtime runs the static
        /// constructor first.
        /// </summary>
        public static new void ____ForceInit____() { }

        /// <summary>
        /// Holds values set while storage is active; each slot records whether it was assigned, so
        /// replays skip values nobody set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<GPBlendShapeType> ShapeType;
            public VclTmpStorage<float> Focus;
            public VclTmpStorage<float> Scale;
        };

		/// <summary>
		/// Null means the properties talk to the native object; non-null means they use these
		/// slots, even when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	    public override bool Get_Has_Storage() { return ! ( __VCL_TMP_Storage__ == null ); }

		/// <summary>
		/// The copy runs before new_storage is put in the field, so the getters still see a null
		/// storage and read the live native values. Without a handle the new storage starts with no
		/// slot assigned. An existing storage is kept unchanged.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle ) 
		{
            if( __VCL_TMP_Storage__ == null )
            {
				__T_VCL_TMP_STORAGE__ new_storage = new __T_VCL_TMP_STORAGE__();

				if( Get_Own_Handle() != IntPtr.Zero )
				{
					new_storage.ShapeType.Set( ShapeType );
					new_storage.Focus.Set( Focus );
					new_storage.Scale.Set( Scale );
				}

				__VCL_TMP_Storage__ = new_storage;
            }

			base.VCL_PopulateStorage( InvalidateHandle );
		}
        
		public override void VCL_PopulateFromStorage() 
        {
			IntPtr hnd = Get_Own_Handle();
            if( ( hnd != IntPtr.Zero ) && ( __VCL_TMP_Storage__  != null ) )
            {
				__T_VCL_TMP_STORAGE__ old_storage = __VCL_TMP_Storage__;
				// The field must be cleared before replaying; while it is non-null the setters
				// would write back into storage instead of calling the native setters.
				__VCL_TMP_Storage__ = null;

                if( old_storage.ShapeType.IsAssigned() )
	               ShapeType = old_storage.ShapeType.Get();

                if( old_storage.Focus.IsAssigned() )
	               Focus = old_storage.Focus.Get();

                if( old_storage.Scale.IsAssigned() )
	               Scale = old_storage.Scale.Get();
            }

            base.VCL_PopulateFromStorage();
        }


        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description("Specifies the shape type of the blend.")]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [System.ComponentModel.DefaultValue( Ixvotix.SignalLab.GPBlendShapeType.None )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Ixvotix.SignalLab.GPBlendShapeType  ShapeType
        {
            get { return __VCL_Getter_ShapeType( Ixvotix.SignalLab.GPBlendShapeType.None ); }
            set
            {
                // Without a handle, a storage is created on demand so the value is kept; with a
                // handle and no storage, the value goes to the native setter below.
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if(  __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.ShapeType.Set( value );
                    return;
                }

                LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType( Get_Own_Handle(),  value );
            }

        }

		/// <summary>
		/// Lookup order is storage, then the native object, then the caller's default. While
		/// storage exists, the native object is not consulted even if this slot was never assigned.
		/// </summary>
		protected GPBlendShapeType  __VCL_Getter_ShapeType( GPBlendShapeType  _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.ShapeType.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType( Get_Own_Handle() );

            return _default_value_;
        }

        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description("Specifies the focus of the blend.")]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual float  Focus
        {
            // Falls back to 0 when there is neither storage nor a handle.
            get { return __VCL_Getter_Focus( 0F ); }
            set
            {
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if(  __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Focus.Set( value );
                    return;
                }

                LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus( Get_Own_Handle(),  value );
            }

        }

		protected float  __VCL_Getter_Focus( float  _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Focus.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus( Get_Own_Handle() );

            return _default_value_;
        }

        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description("Specifies the scale of the blend.")]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [System.ComponentModel.DefaultValue( 1F )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual float  Scale
        {
            // Falls back to 1 when there is neither storage nor a handle.
            get { return __VCL_Getter_Scale( 1F ); }
            set
            {
                if( Get_Own_Handle() == IntPtr.Zero )
                {
                    if(  __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Scale.Set( value );
                    return;
                }

                LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale( Get_Own_Handle(),  value );
            }

        }

		protected float  __VCL_Getter_Scale( float  _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Scale.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale( Get_Own_Handle() );

            return _default_value_;
        }


        /// <summary>
        /// Hidden from the property grid but still written by the designer; the setter is routed
        /// through __VCL_SetBinaryDataProperty.
        /// </summary>
        [System.ComponentModel.DefaultValue((Vcl.VclBinaryData) null)]
        [System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set { __VCL_SetBinaryDataProperty( value ); }
        }

        /// <summary>
        /// Puts ShapeType at index 0, followed by the base class's values. Example: the base
        /// returns {3, 5}, so count is 3 and the result is {ShapeType, 3, 5}. Null is returned only
        /// when the base returns null and ShapeType's numeric value is 0.
        /// </summary>
        public override int[] GetEnumsData()
        {
			int[] base_enums = base.GetEnumsData();

            int count = 1;
            if( base_enums != null )
                count += base_enums.Length;

            int[] enums = new int[count];

            bool default_values = true;

            enums[ 0 ] = (int)ShapeType;

            if( (int)ShapeType != 0 )
                default_values = false;
            
            if( base_enums == null )
            {
                if( default_values )
                    return null;
            }

            else
                for( int i = 0; i < base_enums.Length; ++ i )
                    enums[ i + 1 ] = base_enums[ i ];

            return enums;
		}

        /// <summary>
        /// Reads the layout that GetEnumsData writes: this class's value at start_index, then the
        /// base reads from the next index. An index at or past the end changes nothing, and the
        /// base is not called.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length )
                return;

            ShapeType = (Ixvotix.SignalLab.GPBlendShapeType)enums[ start_index ];

			base.SetEnumsData( enums, start_index + 1 );
        }

		/// <summary>
		/// Drops pending values without replaying them.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorge();
		} 

		/// <summary>
		/// A container with storage gives this object its own storage. Values from other go through
		/// this object's setters, so they land in storage or on the native object by the same rules
		/// as any assignment.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, GPBlendShape other )
        {
			if( container != null )
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
				// When other still has storage, only its assigned slots are copied; otherwise all
				// three are read through its getters if it reports storage or has a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.ShapeType.IsAssigned() )
					       ShapeType = other.__VCL_TMP_Storage__.ShapeType.Get();

					if( other.__VCL_TMP_Storage__.Focus.IsAssigned() )
					       Focus = other.__VCL_TMP_Storage__.Focus.Get();

					if( other.__VCL_TMP_Storage__.Scale.IsAssigned() )
					       Scale = other.__VCL_TMP_Storage__.Scale.Get();
				}

				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						ShapeType = other.ShapeType;

						Focus = other.Focus;

						Scale = other.Scale;

					}

            }
        }

        /// <summary>
        /// Starts with storage so values set before a handle exists are kept; the two nulls make
        /// _VCL_InitMembers copy nothing.
        /// </summary>
        public GPBlendShape()
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		  _VCL_InitMembers( null, null );
        }

        public GPBlendShape( Vcl.IVclContainer container ): base( container )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlendShape( Vcl.IVclContainer container, string property_name ): base( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlendShape( Vcl.IVclContainer container, string property_name, GPBlendShape other ): base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }
        
		public GPBlendShape( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }

        public GPBlendShape( Vcl.IVclContainer container, IntPtr handle, GPBlendShape other ): base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }
	    /// <summary>
	    /// No storage is created here, so the properties go straight to the native object whenever
	    /// Get_Own_Handle returns a handle.
	    /// </summary>
	    public GPBlendShape( IntPtr handle ): base( handle )
	    {
			_VCL_InitMembers( null, null );
        }
    }
}
