/*
 * Wraps a native draw-layer point and exposes its X and Y coordinates as float properties. Each
 * property either reads and writes the native object through its handle or, when a store is
 * present, keeps values in a private temporary store. VCL_PopulateStorage takes a snapshot of the
 * live values into that store, and VCL_PopulateFromStorage writes the stored values back to the
 * native object and drops the store. The constructors decide from the container whether a store
 * exists, and they may copy coordinates from another instance.
 */
using System;
using System.ComponentModel;

using Vcl;
using Ixvotix.BasicLab;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab
{
    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Draw layer point." )]
    public class DrawLayerPoint : Vcl.VclProperty
    {
        /// <summary>
        /// Holds coordinates that have not been written yet. Each field records on its own whether
        /// it has been assigned, so a coordinate that was never set is not written back.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<float> X;
            public Vcl.VclTmpStorage<float> Y;
        }

        /// <summary>
        /// When this is null, property access goes straight to the native object. When it is not
        /// null, reads prefer stored values and writes go only here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// The store is created only once, so a second call keeps the existing store and its
        /// values. With a handle, the X and Y getters find the new store unassigned and fall
        /// through to the native getters, so the store receives the live coordinates.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if ( __VCL_TMP_Storage__ == null )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if ( this.Get_Own_Handle() != System.IntPtr.Zero )
                {
                    __VCL_TMP_Storage__.X.Set( this.X );
                    __VCL_TMP_Storage__.Y.Set( this.Y );
                }
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

       /// <summary>
       /// Nothing is copied unless both a handle and a store exist. The store is detached before
       /// the assignments so the setters see a null store and a non-zero handle and call the native
       /// setters; with the store still attached they would only write back into it.
       /// </summary>
       public override void VCL_PopulateFromStorage()
       {
           IntPtr h = this.Get_Own_Handle();
           if ( ( h != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
           {
               __T_VCL_TMP_STORAGE__ t = __VCL_TMP_Storage__;
               __VCL_TMP_Storage__ = null;
               
               if ( t.X.IsAssigned() )
                    this.X = t.X.Get();
               if ( t.Y.IsAssigned() )
                    this.Y = t.Y.Get();
           }

           base.VCL_PopulateFromStorage();
       }

        #region Design Propertyies
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description( "Specifies the X coordinate." )]
        virtual public float X
        {
            get { return __VCL_Getter_X( 0 ); }
            // With neither a handle nor a store, a store is created so the value is kept until a
            // handle exists. An existing store takes the write even when a handle exists, and the
            // native setter is called only when the store is null.
            set {
                    if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                    if( __VCL_TMP_Storage__ != null )
                    {
                         __VCL_TMP_Storage__.X.Set( value );
                         return;
                    }
                    else
                    {
                         Ixvotix.VideoLab.LocalImports.DrawLayerPoint.VLBasicDrawLayers_o_TVLDrawLayerPoint_o_SetProperty_o_X(this.Get_Own_Handle(), value);
                    }
               } 
        }

        /// <summary>
        /// Order of preference is an assigned stored value, then the given default when there is no
        /// handle, then the native value. For example, with no handle and nothing assigned, X reads
        /// as 0, the default its getter passes.
        /// </summary>
        protected float __VCL_Getter_X( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.X.IsAssigned() )
                    return __VCL_TMP_Storage__.X.Get();
            }

            if ( this.Get_Own_Handle() == System.IntPtr.Zero )
            {
                 return _default_value_;
            }
            else
            {
                 return Ixvotix.VideoLab.LocalImports.DrawLayerPoint.VLBasicDrawLayers_o_TVLDrawLayerPoint_o_GetProperty_o_X(this.Get_Own_Handle());
            }
        }

        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description( "Specifies the Y coordinate." )]
        virtual public float Y
        {
            get { return __VCL_Getter_Y( 0 ); }
            // Same rules as the X setter: the store takes the value whenever it exists, and the
            // native call happens only when there is no store.
            set {
                    if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                    if( __VCL_TMP_Storage__ != null )
                    {
                         __VCL_TMP_Storage__.Y.Set( value );
                         return;
                    }
                    else
                    {
                         Ixvotix.VideoLab.LocalImports.DrawLayerPoint.VLBasicDrawLayers_o_TVLDrawLayerPoint_o_SetProperty_o_Y(this.Get_Own_Handle(), value);
                    }
               } 
        }

        /// <summary>
        /// Resolves Y in the same order as X. A stored Y that was never assigned does not hide the
        /// native value.
        /// </summary>
        protected float __VCL_Getter_Y( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Y.IsAssigned() )
                    return __VCL_TMP_Storage__.Y.Get();
            }

            if ( this.Get_Own_Handle() == System.IntPtr.Zero )
            {
                 return _default_value_;
            }
            else
            {
                 return Ixvotix.VideoLab.LocalImports.DrawLayerPoint.VLBasicDrawLayers_o_TVLDrawLayerPoint_o_GetProperty_o_Y(this.Get_Own_Handle());
            }
        }

        #endregion Design Propertyies
        #region Methods
        #endregion Methods

        #region Vcl Structors
        /// <summary>
        /// Maps the native class name to this managed type in the global registry. This runs once,
        /// before the first instance or static member of the type is used.
        /// </summary>
        static DrawLayerPoint()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLDrawLayerPoint", "Ixvotix.VideoLab.DrawLayerPoint" );
        }        

        /// <summary>
        /// Calling this empty method makes the runtime run the static constructor first, so the
        /// name mapping is registered without creating an instance.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Dropping the store discards any stored coordinates that have not yet been written to the
        /// native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// A container that has storage gives this instance its own store too. From another
        /// instance, the coordinates assigned in its store are copied. If the other instance has no
        /// store but reports storage or has a handle, its live values are read through its getters.
        /// The assignments go through this instance's setters, so they land in the store when one
        /// exists.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.VideoLab.DrawLayerPoint other )
        {
            if ( container != null )
            {
                 if ( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            if ( other != null )
            {
                 if ( other.__VCL_TMP_Storage__ != null )
                 {
                      if ( other.__VCL_TMP_Storage__.X.IsAssigned() )
                        X = other.__VCL_TMP_Storage__.X.Get();
                      if ( other.__VCL_TMP_Storage__.Y.IsAssigned() )
                      {
                        Y = other.__VCL_TMP_Storage__.Y.Get();
                         return;
                      }
                 }
                 else
                 {
                      if ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                      {
                        X = other.X;
                        Y = other.Y;
                      }
                 }
            }
        }
        
        /// <summary>
        /// Starts with a store because there is no handle, so coordinates set before a native
        /// object exists are kept.
        /// </summary>
        public DrawLayerPoint() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        
        public DrawLayerPoint(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers( container, null );
        }
        public DrawLayerPoint(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }
        public DrawLayerPoint(Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DrawLayerPoint other) : base(container, property_name, (Vcl.VclProperty)( other ))
        {
            _VCL_InitMembers( container, other );
        }
        /// <summary>
        /// No store is created here unless the container has storage, so with a handle X and Y go
        /// straight to the native object.
        /// </summary>
        public DrawLayerPoint(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }
        public DrawLayerPoint(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DrawLayerPoint other) : base(container, handle, (Vcl.VclProperty)( other ))
        {
            _VCL_InitMembers( container, other );
        }
        public DrawLayerPoint(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers( null, null );
        }
        #endregion Vcl Structors
    }
}
