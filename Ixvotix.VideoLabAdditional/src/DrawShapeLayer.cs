/*
 * Wraps a native shape-drawing layer and exposes its shape type, width, height and corner size as
 * designer properties. Each property reads and writes through LocalImports calls that take the
 * layer's own handle. While no handle exists, writes to ShapeType, Width and Height go into a
 * private cache. VCL_PopulateStorage snapshots native values into that cache.
 * VCL_PopulateFromStorage writes cached values back once a handle exists, then drops the cache.
 * CornerSize is a GPSize child object, rebuilt by _VCL_InitializeDefaults and on every assignment.
 * GetEnumsData and SetEnumsData put ShapeType ahead of the base class's enum values in one int
 * array and read them back in that order.
 */
using System;
using System.ComponentModel;

using Vcl;
using Ixvotix.BasicLab;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab
{
    [System.ComponentModel.ToolboxItem( false )]
    [System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabAdditional.DrawShapeLayer.bmp" )]
    [TypeConverter( typeof( VCLCopmonentConverter ) )]
    [System.ComponentModel.Description( "Layer drawing simple shapes." )]
    public class DrawShapeLayer : Ixvotix.VideoLab.DrawPenBrushXYLayer
    {
        /// <summary>
        /// Holds values that are waiting for the native object. Each field records whether it was
        /// assigned, so only assigned values are replayed later.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<Ixvotix.VideoLab.DrawShapeType> ShapeType;
            public Vcl.VclTmpStorage<float> Width;
            public Vcl.VclTmpStorage<float> Height;
        }

        /// <summary>
        /// Null means the three properties go straight to the native object. Non-null means reads
        /// and writes use this cache instead, even when a handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// The cache is created only once, so values cached earlier are never overwritten by a
        /// second call. It is assigned before the property reads below, so those getters find
        /// unassigned fields and fall through to the native values.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if ( __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                // With no handle there is nothing to snapshot, and the cache stays empty until
                // setters fill it.
                if ( this.Get_Own_Handle() != System.IntPtr.Zero )
                {
                    __VCL_TMP_Storage__.ShapeType.Set( this.ShapeType );
                    __VCL_TMP_Storage__.Width.Set( this.Width );
                    __VCL_TMP_Storage__.Height.Set( this.Height );
                }
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

       /// <summary>
       /// Replays only when both a handle and a cache exist; without a handle the cache is kept for
       /// a later call.
       /// </summary>
       public override void VCL_PopulateFromStorage()
       {
           IntPtr h = this.Get_Own_Handle();
           if ( ( h != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
           {
               __T_VCL_TMP_STORAGE__ t = __VCL_TMP_Storage__;
               // The cache is detached first because the setters write into it whenever it is
               // non-null. Clearing it makes the assignments below reach the native setters.
               __VCL_TMP_Storage__ = null;
               
               // Unassigned fields are skipped, so the native values of properties that were never
               // set stay unchanged.
               if ( t.ShapeType.IsAssigned() )
                    this.ShapeType = t.ShapeType.Get();
               if ( t.Width.IsAssigned() )
                    this.Width = t.Width.Get();
               if ( t.Height.IsAssigned() )
                    this.Height = t.Height.Get();
           }

           base.VCL_PopulateFromStorage();
       }

        #region Design Propertyies
        private Ixvotix.BasicLab.GPSize __m_VCL_CornerSize;
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the size of the corner for the round rectangle shapes.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        virtual public Ixvotix.BasicLab.GPSize CornerSize
        {
            get { return /*GENERATED_SUBOBJECT_GETTER*/ __m_VCL_CornerSize; }
            // Replaces the child object rather than copying into it. The old GPSize is detached
            // from this container, a new one named "CornerSize" is built from value, and then the
            // old one is disposed.
            set
            {
                System.IDisposable dummy = /*GENERATED_SUBOBJECT_GETTER*/ __m_VCL_CornerSize;
                this.Remove_VCL_Child( /*GENERATED_SUBOBJECT_GETTER*/ __m_VCL_CornerSize );

                this.__m_VCL_CornerSize = /*GENERATED_SUBOBJECT_CONSTRUCTOR*/new GPSize( this , "CornerSize", value );
                // The passed value is disposed as well, so a caller must not use it after
                // assigning.
                VclProperty.DisposeElement<System.IDisposable>( ref dummy );
                (( VclProperty )( value )).Dispose();
            }
        }

        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the type of the shape to be drawn.")]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [DefaultValue(Ixvotix.VideoLab.DrawShapeType.Rectangle)]
        virtual public Ixvotix.VideoLab.DrawShapeType ShapeType
        {
            // The Rectangle default matches the DefaultValue attribute. It is only returned when
            // nothing is cached and no handle exists.
            get { return __VCL_Getter_ShapeType( Ixvotix.VideoLab.DrawShapeType.Rectangle ); }
            set {
                    // With no handle and no cache yet, a cache is created so the write is kept.
                    // For example, a ShapeType set before the native object opens is stored here
                    // and applied later by VCL_PopulateFromStorage.
                    if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                    if( __VCL_TMP_Storage__ != null )
                    {
                         __VCL_TMP_Storage__.ShapeType.Set( value );
                         return;
                    }
                    else
                    {
                         Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_ShapeType(this.Get_Own_Handle(), value);
                    }
               } 
        }

        /// <summary>
        /// Reads in priority order: an assigned cached value first, then the supplied default when
        /// there is no handle, then the native value. After VCL_PopulateStorage on a live object,
        /// reads therefore return the snapshot, not live native state.
        /// </summary>
        protected Ixvotix.VideoLab.DrawShapeType __VCL_Getter_ShapeType( Ixvotix.VideoLab.DrawShapeType _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.ShapeType.IsAssigned() )
                    return __VCL_TMP_Storage__.ShapeType.Get();
            }

            if ( this.Get_Own_Handle() == System.IntPtr.Zero )
            {
                 return _default_value_;
            }
            else
            {
                 return Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_ShapeType(this.Get_Own_Handle());
            }
        }

        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(20)]
        [System.ComponentModel.Description("Specifies the Width of the shape to be drawn.")]
        virtual public float Width
        {
            // Follows the same cache-or-native rules as ShapeType. The 20 passed here matches the
            // DefaultValue attribute.
            get { return __VCL_Getter_Width( 20 ); }
            set {
                    if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                    if( __VCL_TMP_Storage__ != null )
                    {
                         __VCL_TMP_Storage__.Width.Set( value );
                         return;
                    }
                    else
                    {
                         Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_Width(this.Get_Own_Handle(), value);
                    }
               } 
        }

        protected float __VCL_Getter_Width( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Width.IsAssigned() )
                    return __VCL_TMP_Storage__.Width.Get();
            }

            if ( this.Get_Own_Handle() == System.IntPtr.Zero )
            {
                 return _default_value_;
            }
            else
            {
                 return Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_Width(this.Get_Own_Handle());
            }
        }

        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(20)]
        [System.ComponentModel.Description("Specifies the Height of the shape to be drawn.")]
        virtual public float Height
        {
            // Same rules as Width, with the same default of 20.
            get { return __VCL_Getter_Height( 20 ); }
            set {
                    if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                    if( __VCL_TMP_Storage__ != null )
                    {
                         __VCL_TMP_Storage__.Height.Set( value );
                         return;
                    }
                    else
                    {
                         Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_SetProperty_o_Height(this.Get_Own_Handle(), value);
                    }
               } 
        }

        protected float __VCL_Getter_Height( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Height.IsAssigned() )
                    return __VCL_TMP_Storage__.Height.Get();
            }

            if ( this.Get_Own_Handle() == System.IntPtr.Zero )
            {
                 return _default_value_;
            }
            else
            {
                 return Ixvotix.VideoLab.LocalImports.DrawShapeLayer.VLBasicDrawLayers_o_TVLDrawShapeLayer_o_GetProperty_o_Height(this.Get_Own_Handle());
            }
        }

        #endregion Design Propertyies
        #region Properties
        #region InternalData
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(false)]
        override public Vcl.VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set
            {
                __VCL_SetBinaryDataProperty( value );
            }
        }
        #endregion
        #endregion Properties

        #region Methods
        /// <summary>
        /// This class's value goes at index 0, and the base values follow, shifted by one. For
        /// example, ShapeType cast to 2 with the base returning [5, 0] gives [2, 5, 0].
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] baseEnums = base.GetEnumsData();

            int EnumsCount = 1;
            if( baseEnums != null )
                EnumsCount += baseEnums.Length;

            int[] ret = new int[ EnumsCount ];
            // Empty is true only while ShapeType equals Rectangle.
            bool Empty = true;
           
            ret[0] = (int)( this.ShapeType );
            if( (int)( this.ShapeType) != (int)( Ixvotix.VideoLab.DrawShapeType.Rectangle ) )
                    Empty = false;
          
            // Empty is consulted only when the base returns null. Null is returned just for
            // Rectangle with no base values; any other shape gives a one-element array. If the
            // base returns an array, the combined array is returned even for Rectangle.
            if ( baseEnums == null )
            {
                 if ( Empty )
                      return null;
            }
            else
            {
                 for (int i = 0; i < baseEnums.Length; i++ )
                      ret[ i + 1 ] = baseEnums[ i ];
            }

            return ret;
        }

        /// <summary>
        /// Reads in the order GetEnumsData writes: this class's value at start_index, then the base
        /// from start_index + 1. The enums array must not be null, because its Length is read
        /// first.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            // Past the end, neither this class nor the base is changed.
            if( start_index >= enums.Length )
                return;
            // The value goes through the ShapeType setter, so it is cached or sent to the native
            // object by that setter's rules.
            this.ShapeType = ( ( Ixvotix.VideoLab.DrawShapeType ) ( enums[ start_index ] ) );
            base.SetEnumsData( enums, start_index + 1 );
        }
        #endregion Methods

        #region Vcl Structors
        /// <summary>
        /// Maps the native class name "TVLDrawShapeLayer" to this .NET type name in the global
        /// registry. This runs once, before the type is first used.
        /// </summary>
        static DrawShapeLayer()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLDrawShapeLayer", "Ixvotix.VideoLab.DrawShapeLayer" );
        }        

        /// <summary>
        /// The empty body exists so that calling it forces the static constructor above to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Drops the cache without replaying it, so any ShapeType, Width or Height values not yet
        /// applied are lost. It then clears CornerSize's storage and the base's storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__VCL_TMP_Storage__ = null;
            ((VclProperty)( __m_VCL_CornerSize )).VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// Does nothing while m_InUpdate is raised. Otherwise it reinitialises the native object.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                this._VCL_InitializeDefaults( false, false );
                // Cached values are discarded unless the call comes from the add-range path.
                if( !FromAddRange )
                     this.VCL_DestroyIntStorage();
            }
        }

        /// <summary>
        /// Passes from_default true to the base and initialises with FormInitSection false.
        /// </summary>
        public DrawShapeLayer() : base( (System.ComponentModel.IContainer)( null ), (System.ComponentModel.IComponent)( null ), true )
        {
            this._VCL_InitializeDefaults( false, false );
        }
        public DrawShapeLayer( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)( null ), root, false )
        {
            // Raising m_InUpdate during initialisation turns the OpenVcl flag (m_FromDesignMode ||
            // m_InUpdate == 0) false unless in design mode. FormInitSection is taken as root !=
            // null.
            m_InUpdate ++;
            this._VCL_InitializeDefaults( ( root != null ), false );
            m_InUpdate --;
        }
        public DrawShapeLayer( bool FormInitSection ) : base( (System.ComponentModel.IContainer)( null ), (System.ComponentModel.IComponent)( null ), false )
        {
            this._VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public DrawShapeLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)( null ), root, false )
        {
        
            m_InLayerUpdate ++;
            this._VCL_InitializeDefaults( ( root != null ), false );
            m_InLayerUpdate --;
        }
                
        /// <summary>
        /// Passes straight to the base without running this class's initialisation.
        /// </summary>
        protected DrawShapeLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }

        /// <summary>
        /// Callers ignore the returned handle; the call only makes sure the package library is
        /// loaded.
        /// </summary>
        static System.IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.VideoLabAdditional.Package.Get_Package();
        }

        /// <summary>
        /// The order matters. First the library is loaded. Next the native object is opened under
        /// "TVLDrawShapeLayer", unless Opened is true. Then the base defaults run with Opened true,
        /// and finally CornerSize is rebuilt.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( !( Opened ) )
              base.OpenVcl( "TVLDrawShapeLayer", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), true);
            base._VCL_InitializeDefaults( FormInitSection, true );
            {
               // A fresh CornerSize replaces any previous one, which is detached and disposed.
               // Repeated calls from MakeVCLInstance therefore do not leave old child objects
               // attached.
               System.IDisposable dummy = /*GENERATED_SUBOBJECT_GETTER*/__m_VCL_CornerSize;
               this.Remove_VCL_Child( /*GENERATED_SUBOBJECT_GETTER*/__m_VCL_CornerSize );
               
               this.__m_VCL_CornerSize = /*GENERATED_SUBOBJECT_CONSTRUCTOR*/new GPSize( this , "CornerSize" );
               VclProperty.DisposeElement<System.IDisposable>( ref dummy );
            }
        }

        /// <summary>
        /// The finaliser path calls Dispose with false.
        /// </summary>
        ~DrawShapeLayer()
        {
            this.Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The CornerSize child is disposed before base disposal runs.
            VclProperty.DisposeElement<GPSize>( ref /*GENERATED_SUBOBJECT_REFERENCE*/__m_VCL_CornerSize );
            base.__INT_Disposed( disposing );
        }
        #endregion Vcl Structors
		
		
	}
}
