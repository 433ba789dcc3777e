/*
 * Wraps a native blend shape made of a shape type, a focus and a scale, and lets these be set
 * before any native object exists. Each setter writes into a private cache when there is no handle
 * or when a cache is already present; otherwise it calls the native setter. Each getter reads the
 * cache first, then the native object, then a fixed default. VCL_PopulateStorage snapshots the
 * native values into the cache. VCL_PopulateFromStorage pushes cached values back once a handle
 * exists and then drops the cache.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.SignalLab
{
	[Description( "GDI+ blend brush shape class." )]
	[ToolboxItem(false)]
	public class GPBlendShape : Vcl.VclProperty
	{
		static GPBlendShape()
		{
            Vcl.TGlobalMap.RegisterVclName( "TLPGPBlendShape", "Ixvotix.SignalLab.GPBlendShape" );
		}
		new public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// Holds one slot per property, and each slot tracks whether it was assigned, so only
        /// values that were actually set are replayed to the native object or copied.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
    		public VclTmpStorage<GPBlendShapeType> ShapeType;
    		public VclTmpStorage<float> Focus;
    		public VclTmpStorage<float> Scale;
        };

        /// <summary>
        /// Null means the values live in the native object. Non-null means reads and writes go to
        /// this cache, even if a handle exists.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage() 
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Builds the cache only if none exists. When a handle is present, it first reads all three
        /// values from the native object, so they survive if the handle is later invalidated; with
        /// no handle, the cache starts empty. The base call runs in every case, including when a
        /// cache already existed.
        /// </summary>
        public override void VCL_PopulateStorage ( bool InvalidateHandle ) 
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // Filled in a local and assigned last, so the getters used on the next lines still
                // read the native object instead of a half-built cache.
                __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__local = new __T_VCL_TMP_STORAGE__();
                if ( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    #region ShapeType
                    __VCL_TMP_Storage__local.ShapeType.Set( ShapeType);
                    #endregion ShapeType

                    #region Focus
                    __VCL_TMP_Storage__local.Focus.Set( Focus);
                    #endregion Focus

                    #region Scale
                    __VCL_TMP_Storage__local.Scale.Set( Scale);
                    #endregion Scale

                }
                __VCL_TMP_Storage__ = __VCL_TMP_Storage__local;
            }
            base.VCL_PopulateStorage ( InvalidateHandle );
        } // VCL_PopulateStorage

        public override void VCL_PopulateFromStorage () 
        {
            // Does nothing of its own unless both a handle and a cache exist.
            System.IntPtr handle = Get_Own_Handle();
            if( handle != System.IntPtr.Zero )
                if( __VCL_TMP_Storage__ != null )
                {
                   __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__local = __VCL_TMP_Storage__;
                    // The cache is cleared before the values are replayed, so the setters below
                    // see no cache and send each value to the native object; clearing it
                    // afterwards would only write the values back into the cache.
                    __VCL_TMP_Storage__ = null;

                    #region ShapeType
                    // Unassigned slots are skipped, which leaves the native value as it is.
                    if ( __VCL_TMP_Storage__local.ShapeType.IsAssigned() ) ShapeType = __VCL_TMP_Storage__local.ShapeType.Get();
                    #endregion ShapeType

                    #region Focus
                    if ( __VCL_TMP_Storage__local.Focus.IsAssigned() ) Focus = __VCL_TMP_Storage__local.Focus.Get();
                    #endregion Focus

                    #region Scale
                    if ( __VCL_TMP_Storage__local.Scale.IsAssigned() ) Scale = __VCL_TMP_Storage__local.Scale.Get();
                    #endregion Scale

                } // __VCL_TMP_Storage__ != null
            base.VCL_PopulateFromStorage ();
        } // VCL_PopulateFromStorage

		#region GPBlendShape

		/// <summary>
		/// ShapeType is hidden from designer serialization, and its value travels in the integer
		/// array from GetEnumsData instead.
		/// </summary>
		[Browsable(true), DefaultValue( GPBlendShapeType.None ), Description( "Specifies the shape type of the blend." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual GPBlendShapeType ShapeType
		{
            get
            {
                // None is returned only when there is neither a cache nor a handle.
                return __VCL_Getter_ShapeType( GPBlendShapeType.None );
            }

			set
			{
                // With no handle, the first write creates the cache, so a shape built with neither
                // cache nor handle starts caching here and Get_Has_Storage becomes true.
                if( Get_Own_Handle() == System.IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.ShapeType.Set( value );
                else LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Checks the cache before the handle, so while a cache exists the native value is never
        /// read; the argument is returned only when neither exists.
        /// </summary>
        protected GPBlendShapeType __VCL_Getter_ShapeType( GPBlendShapeType _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.ShapeType.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType( Get_Own_Handle() );
            return _default_value_;
        }

		[Browsable(true), DefaultValue( 0.5f ), Description( "Specifies the focus of the blend." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual float Focus
		{
            get
            {
                // 0.5 matches the DefaultValue attribute, so the designer treats an unbound focus
                // as unchanged.
                return __VCL_Getter_Focus( 0.5f );
            }

			set
			{
                if( Get_Own_Handle() == System.IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Focus.Set( value );
                else LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus( Get_Own_Handle(), value );
			}
		}

        protected float __VCL_Getter_Focus( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Focus.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus( Get_Own_Handle() );
            return _default_value_;
        }

		[Browsable(true), DefaultValue( 1f ), Description( "Specifies the scale of the blend." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual float Scale
		{
            get
            {
                // 1 matches the DefaultValue attribute for Scale, for the same reason as Focus.
                return __VCL_Getter_Scale( 1f );
            }

			set
			{
                if( Get_Own_Handle() == System.IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Scale.Set( value );
                else LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale( Get_Own_Handle(), value );
			}
		}

        protected float __VCL_Getter_Scale( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Scale.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.GPBlendShape.LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale( Get_Own_Handle() );
            return _default_value_;
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false), DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		#endregion // GPBlendShape
        #region GetEnumsData

        /// <summary>
        /// Returns this class's enum values followed by the base class's, with ShapeType at index
        /// 0. For example, ShapeType cast to 2 and base values {4, 7} give {2, 4, 7}. With no base
        /// values, a non-None type gives a one-element array, and None gives null, so an
        /// all-default shape yields no data.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] baseValues = base.GetEnumsData();
            // One slot is reserved for ShapeType, plus room for any base values.
            int mainLength = 1;

            if( baseValues != null )
                mainLength += baseValues.Length;

            int[] ret = new int[ mainLength ];

            bool IsDefault = true;
			ret[ 0 ] = (int)ShapeType;
            if( ShapeType != GPBlendShapeType.None )
                IsDefault = false;
            

            if( baseValues == null )
            {
                if( IsDefault )
                    return null;
            }
            else
                for( int i = 0; i < baseValues.Length; ++i )
                    ret[ i + 1 ] = (int)baseValues[ i ];

            return ret;
        }
        
        /// <summary>
        /// Reads ShapeType from enums[start_index] and passes the rest to the base class from the
        /// next index, the same order GetEnumsData writes. An index past the end leaves ShapeType
        /// unchanged and skips the base call.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
            if( start_index >= enums.Length )
                return;


			ShapeType = (GPBlendShapeType)enums[ start_index ];
            base.SetEnumsData(enums, start_index + 1 );
        }

        #endregion // GetEnumsData

        /// <summary>
        /// Drops the cache without replaying it, so values held only there are discarded, and then
        /// lets the base class do the same.
        /// </summary>
        public override void VCL_DestroyIntStorge ()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge ();
        }


        /// <summary>
        /// If the container keeps a cache, this shape starts with one too, so its setters cache
        /// rather than call native code. When copying from other, other's assigned cached slots are
        /// used first. If other has no cache, its values are read through its getters when it has a
        /// handle.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, GPBlendShape other )
        {
            if( container != null ) if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                if( other.__VCL_TMP_Storage__ != null )
                {
                	if ( other.__VCL_TMP_Storage__.ShapeType.IsAssigned() ) ShapeType = other.__VCL_TMP_Storage__.ShapeType.Get();
                	if ( other.__VCL_TMP_Storage__.Focus.IsAssigned() ) Focus = other.__VCL_TMP_Storage__.Focus.Get();
                	if ( other.__VCL_TMP_Storage__.Scale.IsAssigned() ) Scale = other.__VCL_TMP_Storage__.Scale.Get();
                } 
                else
                    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    {
                        ShapeType = other.ShapeType;
                        Focus = other.Focus;
                        Scale = other.Scale;
                    }
            }
        }

        /// <summary>
        /// The parameterless form always starts with a cache, so values set before binding are kept
        /// locally.
        /// </summary>
        public GPBlendShape() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null ); }
        public GPBlendShape( Vcl.IVclContainer container ) : base (container) { _VCL_InitMembers( container, null ); }
        public GPBlendShape( Vcl.IVclContainer container, string property_name ) : base (container, property_name) { _VCL_InitMembers( container, null ); }
        public GPBlendShape( Vcl.IVclContainer container, string property_name, GPBlendShape other ) : base (container, property_name, other) { _VCL_InitMembers( container, other ); }
        public GPBlendShape( Vcl.IVclContainer container, System.IntPtr handle ) : base (container, handle) { _VCL_InitMembers( container, null ); }
        public GPBlendShape( Vcl.IVclContainer container, System.IntPtr handle, GPBlendShape other ) : base (container, handle, other) { _VCL_InitMembers( container, other ); }
        /// <summary>
        /// With a non-zero handle and no container, the cache stays null, so reads and writes go
        /// straight to the native object.
        /// </summary>
        public GPBlendShape( System.IntPtr handle ) : base (handle) { _VCL_InitMembers( null, null ); }
	} // GPBlendShape

}
