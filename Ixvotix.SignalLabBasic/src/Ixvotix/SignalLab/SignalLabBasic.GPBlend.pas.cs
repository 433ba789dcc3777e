/*
 * Wraps a native blend that owns a collection of blend points, a blend shape and an on/off flag.
 * The flag follows the same cache-or-native scheme as the shape's properties: writes are cached
 * while there is no handle, and VCL_PopulateFromStorage replays them once one exists. The points
 * and the shape are child wrappers whose container is this object. They are rebuilt on assignment
 * and on VCLUpdate, and they are disposed together with this object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.SignalLab
{
	[Description( "GDI+ blend properties class." )]
	[ToolboxItem(false)]
	public class GPBlend : Vcl.VclProperty
	{
		static GPBlend()
		{
            Vcl.TGlobalMap.RegisterVclName( "TLPGPBlend", "Ixvotix.SignalLab.GPBlend" );
		}
		new public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// Only Enabled is cached here; the points and the shape keep their state in their own
        /// child objects.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
    		public VclTmpStorage<bool> Enabled;
        };

        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage() 
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Snapshots Enabled from the native object when bound. The local is assigned last so that
        /// the getter still reads the native object while the local is being built.
        /// </summary>
        public override void VCL_PopulateStorage ( bool InvalidateHandle ) 
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__local = new __T_VCL_TMP_STORAGE__();
                if ( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    #region Enabled
                    __VCL_TMP_Storage__local.Enabled.Set( Enabled);
                    #endregion Enabled

                }
                __VCL_TMP_Storage__ = __VCL_TMP_Storage__local;
            }
            base.VCL_PopulateStorage ( InvalidateHandle );
        } // VCL_PopulateStorage

        public override void VCL_PopulateFromStorage () 
        {
            System.IntPtr handle = Get_Own_Handle();
            if( handle != System.IntPtr.Zero )
                if( __VCL_TMP_Storage__ != null )
                {
                   __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__local = __VCL_TMP_Storage__;
                    // Cleared before the replay, so the Enabled setter reaches the native object
                    // rather than the cache.
                    __VCL_TMP_Storage__ = null;

                    #region Enabled
                    if ( __VCL_TMP_Storage__local.Enabled.IsAssigned() ) Enabled = __VCL_TMP_Storage__local.Enabled.Get();
                    #endregion Enabled

                } // __VCL_TMP_Storage__ != null
            base.VCL_PopulateFromStorage ();
        } // VCL_PopulateFromStorage

		#region GPBlend

		/// <summary>
		/// Child wrapper for the points, assigned on both branches of _VCL_InitMembers.
		/// </summary>
		GPBlends __m_VCL_Blends;

		[Browsable(true), Description( "Specifies the blends." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual GPBlends Blends
		{
			get { return __m_VCL_Blends; }
			// Assignment copies rather than keeps value. The old child is removed from this
			// container, and a new child named "Blends" is built from value. The old child is then
			// disposed, followed by value itself, so callers must not use the object they
			// assigned.
			set
			{
                IDisposable FOldValue = __m_VCL_Blends;
                Remove_VCL_Child( __m_VCL_Blends );
                __m_VCL_Blends = new GPBlends(this, "Blends", value);
                VclProperty.DisposeElement<IDisposable>( ref FOldValue ); 
				value.Dispose();
			}
		}

		GPBlendShape __m_VCL_Shape;

		[Browsable(true), Description( "Specifies the shape of the blend." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual GPBlendShape Shape
		{
			get { return __m_VCL_Shape; }
			// Same copy-and-replace steps as Blends, for the child named "Shape".
			set
			{
                IDisposable FOldValue = __m_VCL_Shape;
                Remove_VCL_Child( __m_VCL_Shape );
                __m_VCL_Shape = new GPBlendShape(this, "Shape", value);
                VclProperty.DisposeElement<IDisposable>( ref FOldValue ); 
				value.Dispose();
			}
		}

		[Browsable(true), DefaultValue( false ), Description( "Enables or disables the blend." ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual bool Enabled
		{
            get
            {
                // false, matching DefaultValue, is returned only when there is neither a cache nor
                // a handle.
                return __VCL_Getter_Enabled( false );
            }

			set
			{
                // With no handle, the value is cached, and the cache is created if needed; with a
                // handle and no cache, the value goes to the native setter.
                if( Get_Own_Handle() == System.IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Enabled.Set( value );
                else LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

        protected bool __VCL_Getter_Enabled( bool _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Enabled.Get();
            if( Get_Own_Handle() != System.IntPtr.Zero ) return LocalImports.GPBlend.LPGDIPlusProperties_o_TLPGPBlend_o_GetProperty_o_Enabled( Get_Own_Handle() );
            return _default_value_;
        }
		#endregion // GPBlend

        /// <summary>
        /// Drops this object's cache and then each child's before the base class runs, so the whole
        /// subtree stops caching.
        /// </summary>
        public override void VCL_DestroyIntStorge ()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Blends.VCL_DestroyIntStorge ();
            __m_VCL_Shape.VCL_DestroyIntStorge ();
            base.VCL_DestroyIntStorge ();
        }

        private void _VCL_InitMembers( IVclContainer container, GPBlend other )
        {
            // Runs before the children are created, so the shape child, which checks its
            // container's Get_Has_Storage, also starts with a cache when this object has one.
            if( container != null ) if( container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // Children are built from other's children, so copying a blend also copies its
                // points and shape.
                __m_VCL_Blends = new GPBlends( this, "Blends", other.Blends );
                __m_VCL_Shape = new GPBlendShape( this, "Shape", other.Shape );
                if( other.__VCL_TMP_Storage__ != null )
                {
                	if ( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                } 
                else
                    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                        Enabled = other.Enabled;
            }
            else
            {
                __m_VCL_Blends = new GPBlends(this, "Blends");
                __m_VCL_Shape = new GPBlendShape(this, "Shape");
            }
        }

        public GPBlend() { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); _VCL_InitMembers( null, null ); }
        public GPBlend( Vcl.IVclContainer container ) : base (container) { _VCL_InitMembers( container, null ); }
        public GPBlend( Vcl.IVclContainer container, string property_name ) : base (container, property_name) { _VCL_InitMembers( container, null ); }
        public GPBlend( Vcl.IVclContainer container, string property_name, GPBlend other ) : base (container, property_name, other) { _VCL_InitMembers( container, other ); }
        public GPBlend( Vcl.IVclContainer container, System.IntPtr handle ) : base (container, handle) { _VCL_InitMembers( container, null ); }
        public GPBlend( Vcl.IVclContainer container, System.IntPtr handle, GPBlend other ) : base (container, handle, other) { _VCL_InitMembers( container, other ); }
        public GPBlend( System.IntPtr handle ) : base (handle) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer path calls Dispose with false.
		/// </summary>
		~GPBlend() { Dispose( false ); }
		/// <summary>
		/// Disposes the points child and then the shape child before the base cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing ) 
		{
            VclProperty.DisposeElement<GPBlends>( ref __m_VCL_Blends );
            VclProperty.DisposeElement<GPBlendShape>( ref __m_VCL_Shape );
            base.__INT_Disposed( disposing );
		}
        /// <summary>
        /// After the base update, both children are replaced with new wrappers created without a
        /// source object. Nothing is copied from the old children before they are disposed.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();
            IDisposable FOldValue = __m_VCL_Blends;
            Remove_VCL_Child( __m_VCL_Blends );
            __m_VCL_Blends = new GPBlends(this, "Blends");
            VclProperty.DisposeElement<IDisposable>( ref FOldValue ); 
            IDisposable FOldValue1 = __m_VCL_Shape;
            Remove_VCL_Child( __m_VCL_Shape );
            __m_VCL_Shape = new GPBlendShape(this, "Shape");
            VclProperty.DisposeElement<IDisposable>( ref FOldValue1 ); 
        }
	} // GPBlend

}
