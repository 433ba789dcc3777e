/*
 * Wraps a native scope marker and adds two integer properties, XAxisIndex and YAxisIndex, which
 * can be set before a native handle exists. While no handle is present, or whenever temporary
 * storage exists, values go to a private storage object instead of the native setters. Getters
 * prefer an assigned stored value, then the native getter, then 0. VCL_PopulateStorage snapshots
 * native values into the storage, and VCL_PopulateFromStorage flushes the storage to the native
 * object once a handle is present. The copy constructors carry values over from another marker's
 * storage or handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Scope display marker.
    /// </summary>
    [Description("Scope display marker.")]
    [ToolboxItem(false)]
    public class ScopeMarker : DisplayMarker 
    {
        /// <summary>
        /// Calling this empty method forces the static constructor, and so the native name
        /// registration, to run.
        /// </summary>
        public static void  ____ForceInit____()
        {
        }

        /// <summary>
        /// Specifies the index of the X axis the element will be associated with.
        /// </summary>
        [Description("Specifies the index of the X axis the element will be associated with.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual int XAxisIndex
        {
            get
            {
                return __VCL_Getter_XAxisIndex( 0 );
            }

            set
            {
                // Without a handle, storage is created on demand so the value is kept. Once
                // storage exists it takes the value even if a handle is also present: setting
                // XAxisIndex = 3 then only records 3 until VCL_PopulateFromStorage runs.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if ( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.XAxisIndex.Set( value );
                    return;
                }

                // Reached only when there is no storage, which the branch above allows only with a
                // non-zero handle, so the value goes straight to the native object.
                LocalImports.ScopeMarker.SLDataChart_o_TSLScopeMarker_o_SetProperty_o_XAxisIndex( Get_Own_Handle(), value );
            }
        }
        /// <summary>
        /// Lookup order is an assigned stored value, then the native getter, then _default_value_;
        /// with storage present but XAxisIndex unassigned and no handle, the property returns 0.
        /// </summary>
        protected int __VCL_Getter_XAxisIndex( int _default_value_ )
        {
            if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.XAxisIndex.IsAssigned() )
            {
                return __VCL_TMP_Storage__.XAxisIndex.Get();
            }

            if ( Get_Own_Handle() != IntPtr.Zero )
            {
                return LocalImports.ScopeMarker.SLDataChart_o_TSLScopeMarker_o_GetProperty_o_XAxisIndex( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Specifies the index of the Y axis the element will be associated with.
        /// </summary>
        [Description("Specifies the index of the Y axis the element will be associated with.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual int YAxisIndex
        {
            get
            {
                return __VCL_Getter_YAxisIndex( 0 );
            }

            set
            {
                // Same storage-or-native rule as XAxisIndex.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }

                if ( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.YAxisIndex.Set( value );
                    return;
                }

                LocalImports.ScopeMarker.SLDataChart_o_TSLScopeMarker_o_SetProperty_o_YAxisIndex( Get_Own_Handle(), value );
            }
        }
        /// <summary>
        /// Same lookup order as __VCL_Getter_XAxisIndex, applied to YAxisIndex.
        /// </summary>
        protected int __VCL_Getter_YAxisIndex( int _default_value_ )
        {
            if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.YAxisIndex.IsAssigned() )
            {
                return __VCL_TMP_Storage__.YAxisIndex.Get();
            }

            if ( Get_Own_Handle() != IntPtr.Zero )
            {
                return LocalImports.ScopeMarker.SLDataChart_o_TSLScopeMarker_o_GetProperty_o_YAxisIndex( Get_Own_Handle() );
            }

            return _default_value_;
        }

        /// <summary>
        /// Holds one VclTmpStorage per property; IsAssigned separates a value that was set from one
        /// that was never touched.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<int> XAxisIndex;

            public VclTmpStorage<int> YAxisIndex;
        }

        /// <summary>
        /// Non-null means property values are buffered here; null means property access goes to the
        /// native handle or the default.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Reserved for binary properties' data! Do not use!
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue( null )]
        [Browsable(false)]
        public override VclBinaryData InternalData 
        {
            get 
            { 
                return base.InternalData;
            }

            // Writes go through __VCL_SetBinaryDataProperty rather than the base setter, while
            // reads use the base getter.
            set
            {
                __VCL_SetBinaryDataProperty( value );
            }
        }

        static ScopeMarker()
        {
            TGlobalMap.RegisterVclName(
                "TSLScopeMarker",
                "Ixvotix.PlotLab.ScopeMarker"
            );
        }

        /// <summary>
        /// True exactly when temporary storage exists; _VCL_InitMembers asks a container the same
        /// question when deciding whether to start with storage.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Existing storage is left alone, so values already buffered are not overwritten. New
        /// storage is filled from the native getters before the field is assigned, because once
        /// storage is set the getters would read from it instead.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if ( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
                if ( Get_Own_Handle() != IntPtr.Zero )
                {
                    tmp.XAxisIndex.Set( XAxisIndex );
                    tmp.YAxisIndex.Set( YAxisIndex );
                }

                __VCL_TMP_Storage__ = tmp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr handle = Get_Own_Handle();
            // Storage is flushed only when both a handle and storage exist.
            if ( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
                // Storage is cleared before the setters run so they take the native path; if it
                // were still set, each setter would write back into storage. For example, a stored
                // XAxisIndex of 2 becomes a native set of 2.
                __VCL_TMP_Storage__ = null;
                // Only assigned values are written, so properties never set keep their native
                // values.
                if ( tmp.XAxisIndex.IsAssigned() )
                {
                    XAxisIndex = tmp.XAxisIndex.Get();
                }

                if ( tmp.YAxisIndex.IsAssigned() )
                {
                    YAxisIndex = tmp.YAxisIndex.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Drops buffered values without writing them to the native object.
            __VCL_TMP_Storage__ = null;

            base.VCL_DestroyIntStorage();
        }

        private void _VCL_InitMembers(
            IVclContainer container, 
            /*overload*/ ScopeMarker other
        )
        {
            // When the container is itself buffering, this marker starts with storage too, so
            // later sets are buffered rather than sent to the native object.
            if ( container != null && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if (other != null)
            {
                // Source storage comes first: only its assigned values are copied, through the
                // setters, which follow this marker's own storage-or-native rule.
                if ( other.__VCL_TMP_Storage__ != null )
                {
                    if ( other.__VCL_TMP_Storage__.XAxisIndex.IsAssigned() )
                    {
                        XAxisIndex = other.__VCL_TMP_Storage__.XAxisIndex.Get();
                    }

                    if ( other.__VCL_TMP_Storage__.YAxisIndex.IsAssigned() )
                    {
                        YAxisIndex = other.__VCL_TMP_Storage__.YAxisIndex.Get();
                    }
                }
                else
                if ( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                {
                    XAxisIndex = other.XAxisIndex;
                    YAxisIndex = other.YAxisIndex;
                }
            }
        }

        public ScopeMarker()
        {
            // The parameterless constructor starts with storage before any property is set, so
            // early sets are buffered.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, (ScopeMarker) null );
        }

        public ScopeMarker( IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, (ScopeMarker) null );
        }

        public ScopeMarker( IVclContainer container, string property_name  ) : base( container, property_name )
        {
            _VCL_InitMembers( container, (ScopeMarker) null );
        }

        public ScopeMarker( IVclContainer container, string property_name, /*overload*/ ScopeMarker other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ScopeMarker( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, (ScopeMarker) null );
        }

        public ScopeMarker( IVclContainer container, IntPtr handle, /*overload*/ ScopeMarker other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public ScopeMarker( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
    }
}
namespace Ixvotix.PlotLab.LocalImports
{
    /// <summary>
    /// Native getters and setters for the two axis indices; each takes the native instance handle,
    /// and the values are passed as int.
    /// </summary>
    class ScopeMarker
    {
        // 0x0
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern int SLDataChart_o_TSLScopeMarker_o_GetProperty_o_XAxisIndex( IntPtr _Instance );
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern void SLDataChart_o_TSLScopeMarker_o_SetProperty_o_XAxisIndex( IntPtr _Instance, int _Value );
        // 0x1
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern int SLDataChart_o_TSLScopeMarker_o_GetProperty_o_YAxisIndex( IntPtr _Instance );
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern void SLDataChart_o_TSLScopeMarker_o_SetProperty_o_YAxisIndex( IntPtr _Instance, int _Value );
    }
}
