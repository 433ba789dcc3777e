/*
 * Exposes one camera control setting of a native capture object, reached through the handle from
 * Get_Own_Handle. Mode and Value can be edited in the designer, and the other properties report
 * read-only range data. While no native handle exists, or while a temporary storage object is
 * present, writes to Mode and Value are buffered in __VCL_TMP_Storage__ and reads prefer the
 * buffered values. VCL_PopulateStorage copies live values into that buffer, and
 * VCL_PopulateFromStorage pushes them back once a handle exists, after which the setters call the
 * native object directly. GetEnumsData and SetEnumsData pack and unpack Mode ahead of the base
 * class's enum values in one integer array.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using System.Windows.Forms.Design;
namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Camera control property class.")]
    public class DSCameraControlProperty : Ixvotix.VideoLab.DSCaptureProperty
    {
        /// <summary>
        /// Holds Mode and Value while detached from a native object; null means reads and writes go
        /// to the native handle.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static DSCameraControlProperty()
        {
            // Maps the native class name to this .NET type. Because the class has an explicit
            // static constructor, it runs before any static member is used, so calling
            // ____ForceInit____ is enough to make this registration happen.
            Vcl.TGlobalMap.RegisterVclName( "TVLDSCameraControlProperty", "Ixvotix.VideoLab.DSCameraControlProperty" );
        }
        
        public static void ____ForceInit____()
        {}
        
				/// <summary>
				/// True while Mode and Value are being buffered rather than sent to the native
				/// object.
				/// </summary>
				public override bool Get_Has_Storage()
				{
					return ( __VCL_TMP_Storage__ != null );
				}
				
				public override void VCL_PopulateStorage( bool InvalidateHandle )
				{
					// An existing buffer is kept as is, so values buffered earlier are not
					// overwritten by a fresh copy.
					if( __VCL_TMP_Storage__ == null )
					{
						var tmp_storage = new  __T_VCL_TMP_STORAGE__();
						// Without a handle there is nothing live to copy, so the slots stay
						// unassigned and the getters fall back to their defaults.
						if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
						{
							tmp_storage.Mode.Set( @Mode );
							tmp_storage.Value.Set( @Value );
						}
						__VCL_TMP_Storage__ = tmp_storage;
					}
					// The base class populates its own storage after this class does, whether or
					// not a buffer was created here.
					base.VCL_PopulateStorage( InvalidateHandle );
				}
				
				public override void VCL_PopulateFromStorage()
				{
					System.IntPtr own_handle = Get_Own_Handle();
					if( own_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ tmp_storage = __VCL_TMP_Storage__;
						// The field is cleared before the assignments below, so the Mode and Value
						// setters see no buffer and forward the values to the native object
						// instead of writing them back into storage.
						__VCL_TMP_Storage__ = null;
						// Only assigned slots are written, so a value that was never set while
						// detached leaves the native setting as it was.
						if( tmp_storage.Mode.IsAssigned() )
						@Mode = tmp_storage.Mode.Get();
						if( tmp_storage.Value.IsAssigned() )
						@Value = tmp_storage.Value.Get();
					}
					base.VCL_PopulateFromStorage();
				}
				
        [System.ComponentModel.Description("Specifies the desired camera control property mode.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.DefaultValue( Ixvotix.VideoLab.DSAdjustmentMode.UseCurrent )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSAdjustmentMode Mode
        {
            get
            {
                // UseCurrent is returned when there is neither a buffered value nor a handle,
                // which matches the DefaultValue attribute above.
                return __VCL_Getter_Mode( Ixvotix.VideoLab.DSAdjustmentMode.UseCurrent );
            }
            set
            {
                // With no handle, a buffer is created on demand so the value is kept until
                // VCL_PopulateFromStorage. A buffer that already exists takes the value even when
                // a handle is present.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Mode.Set( value );
					return;
				}
                Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Mode( Get_Own_Handle(), value );
            }
        } // #Property# Mode

        protected Ixvotix.VideoLab.DSAdjustmentMode __VCL_Getter_Mode( Ixvotix.VideoLab.DSAdjustmentMode _default_value_ )
        {
			// Lookup order is an assigned buffered value, then the native object, then the
			// caller's default. For example, a detached instance whose properties were never set
			// reads Mode as UseCurrent and Value as 0.
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
				return __VCL_TMP_Storage__.Mode.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) 
				return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Mode( Get_Own_Handle() );
			else return _default_value_;
        }

        [System.ComponentModel.Description("Specifies the desired value for the camera control property.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual int Value
        {
            get
            {
                return __VCL_Getter_Value( 0 );
            }
            set
            {
                // Follows the same buffering rule as the Mode setter: the value goes into the
                // buffer when one exists or no handle is present, and to the native object
                // otherwise.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set( value );
					return;
				}
                Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_SetProperty_o_Value( Get_Own_Handle(), value );
            }
        } // #Property# Value

        protected int __VCL_Getter_Value( int _default_value_ )
        {
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) 
				return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Value( Get_Own_Handle() );
			else return _default_value_;
        }

        [System.ComponentModel.Description("Returns the list of supported modes by the camera control property.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual Ixvotix.VideoLab.DSAdjustmentModes Modes
        {
            get
            {
                return __VCL_Getter_Modes();
            }
        } // #Property# Modes

        protected Ixvotix.VideoLab.DSAdjustmentModes __VCL_Getter_Modes()
        {
          // A new DSAdjustmentModes is built from the raw native result on every read. Unlike Mode
          // and Value, this property and the range properties below have no buffered fallback and
          // query the native object with the current handle.
          return new Ixvotix.VideoLab.DSAdjustmentModes( Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Modes( Get_Own_Handle() ) );
        }

        [System.ComponentModel.Description("Checks if the ranges - (Min,Max, DefaultValue etc.) are supported.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual bool RangesSupported
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_RangesSupported( Get_Own_Handle() );
            }
        } // #Property# RangesSupported

        [System.ComponentModel.Description("Returns the default value of the camera control property.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual int DefaultValue
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_DefaultValue( Get_Own_Handle() );
            }
        } // #Property# DefaultValue

        [System.ComponentModel.Description("Returns the Delta(step) by which the value of the camera control property can change.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual int Delta
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Delta( Get_Own_Handle() );
            }
        } // #Property# Delta

        [System.ComponentModel.Description("Returns the maximal possible value of the camera control property.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual int Max
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Max( Get_Own_Handle() );
            }
        } // #Property# Max

        [System.ComponentModel.Description("Returns the minimal possible value of the camera control property.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual int Min
        {
            get
            {
                return Ixvotix.VideoLab.LocalImports.DSCameraControlProperty.VLDSCapture_o_TVLDSCameraControlProperty_o_GetProperty_o_Min( Get_Own_Handle() );
            }
        } // #Property# Min

        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( false )]
        [System.ComponentModel.DefaultValue( (string)null )]
        public override  Vcl.VclBinaryData InternalData
        {
            get
            {
            return base.InternalData;
            }
            set
            {
            	// Writes go through __VCL_SetBinaryDataProperty rather than a base setter; reads
            	// return the base value unchanged.
            	__VCL_SetBinaryDataProperty( value );
            }
        } // #Property# InternalData

        public override int[] GetEnumsData()
        {
        	// The result puts this class's Mode at index 0 and the base class's entries after it.
        	int[] cur_index = base.GetEnumsData();
        	int length = 1;
        	if( cur_index != null )
        		length = length + cur_index.Length;
        	int[] RetResult = new int[ length ];
        	bool empty = true;
        	RetResult[ 0 ] = (int)Mode;
        	// For example, if the base returns {3, 5} and Mode is 2, the result is {2, 3, 5}. If
        	// the base returns null and Mode is 0, the result is null. If the base returns null
        	// and Mode is 1, the result is {1}.
        	if( (int)Mode != 0 )
        		empty = false;
			// A null result is possible only when the base has no entries and Mode is zero.
			if( cur_index == null )
			{
				if( empty )
					return null;
			}
			else
				for( int i = 0; i < cur_index.Length; i++ )
					RetResult[ i + 1 ] = cur_index[ i ];
			return RetResult;
        } // #GetEnumsData#

        public override void SetEnumsData( int[] enums, int start_index )
        {
			// An index past the end leaves Mode unchanged and skips the base call, so the base
			// reads none of its entries either.
			if( start_index >= enums.Length )
				return;
			Mode = (Ixvotix.VideoLab.DSAdjustmentMode)enums[ start_index ];
			// The base reads from the next slot, mirroring the layout produced by GetEnumsData.
			base.SetEnumsData( enums, start_index + 1 );
        } // #SetEnumsData#

        public override void VCL_DestroyIntStorage()
        {
        	// Buffered values are dropped without being sent to the native object.
        	__VCL_TMP_Storage__ = null;
        	base.VCL_DestroyIntStorage();
        }

         // Fields Init
        private void _VCL_InitMembers( Vcl.IVclContainer container, DSCameraControlProperty other )
        {
			if( container != null )
			{
				// A child of a buffering container starts with its own buffer, so its values are
				// also held until a handle exists.
				if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				// When the source is buffering, only its assigned slots are copied. They pass
				// through this object's setters, so they land in this object's buffer or go to its
				// native object.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
						Mode = other.__VCL_TMP_Storage__.Mode.Get();
					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						Mode = other.Mode;
						Value = other.Value;
					}
			}
        }
        public
        DSCameraControlProperty() : base()
        {
            // The parameterless constructor has no handle, so it starts buffering at once.
            __VCL_TMP_Storage__ = new  __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }

        public
        DSCameraControlProperty(  Vcl.IVclContainer container ) : base(  container  )
        {
			_VCL_InitMembers( container, null );
        }

        public
        DSCameraControlProperty(  Vcl.IVclContainer container, string property_name ) : base(  container, property_name  )
        {
			_VCL_InitMembers( container, null );
        }

        public
        DSCameraControlProperty(  Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSCameraControlProperty other ) : base(  container, property_name, other  )
        {
			_VCL_InitMembers( container, other );
        }
        
        public
        DSCameraControlProperty(  Vcl.IVclContainer container, System.IntPtr handle ) : base(  container, handle  )
        {
			_VCL_InitMembers( container, null );
        }
        
        public
        DSCameraControlProperty(  Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSCameraControlProperty other ) : base(  container, handle, other  )
        {
			_VCL_InitMembers( container, other );
        }
        
        public
        DSCameraControlProperty( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
        
        /// <summary>
        /// Holds one slot per settable property; each slot tracks through IsAssigned whether a
        /// value was set.
        /// </summary>
        private class
__T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage< Ixvotix.VideoLab.DSAdjustmentMode > Mode;
            public Vcl.VclTmpStorage< int > Value;
}
        
    }
}
