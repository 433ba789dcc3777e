/*
 * Wraps one native space settings object holding two values, Space and Threshold, and
 * ScopeAutoScaling uses it twice, as SpaceAbove and SpaceBelow. Like its parent, it keeps the
 * values in a private storage object while one exists and otherwise reads and writes the native
 * object through the imports. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage pushes the set values back and drops the storage. The copy constructor
 * is how ScopeAutoScaling's SpaceAbove and SpaceBelow setters take over a passed object's values.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Auto Scaling space settings class.")]
    public class ScopeAutoScalingSpace : Vcl.VclProperty
    {
        public override bool Get_Has_Storage()
        {
            // True while Space and Threshold are buffered locally.
            return (__VCL_TMP_Storage__ != null);
        }
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // A snapshot is taken only once; an existing storage keeps its pending values.
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
                // The getters read the native object here, because storage is still null and a
                // handle exists. Without a handle, both slots stay empty.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    TempStorage.Space.Set( Space );
                    TempStorage.Threshold.Set( Threshold );
                }
                __VCL_TMP_Storage__ = TempStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        public override void VCL_PopulateFromStorage()
        {
            IntPtr pHandle = Get_Own_Handle();
            // Needs both a handle and storage; otherwise only the base runs.
            if( (pHandle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                // Cleared first, so the setters below write through to the native object instead
                // of back into storage.
                __VCL_TMP_Storage__ = null;
                // Unset slots are skipped, which leaves the native object's own value.
                if( TempStorage.Space.IsAssigned() )
                    Space = TempStorage.Space.Get();
                if( TempStorage.Threshold.IsAssigned() )
                    Threshold = TempStorage.Threshold.Get();
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue( 20 )]
        [System.ComponentModel.Description( "Specifies the space as percentage.")]
        public virtual	uint Space
        {
            // Returns the storage slot first, then the native value, then 20.
            get	{ return __VCL_Getter_Space( 20 );}
            set
            {
                // Buffers when there is no handle or when storage already exists, and writes to
                // the native object only with a handle and no storage. No range check is made, so
                // values above 100 pass unchanged. Example: on a new ScopeAutoScalingSpace(),
                // Space = 30 stores 30, and the getter returns 30 with no native call.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Space.Set( value );
                else Ixvotix.PlotLab.LocalImports.ScopeAutoScalingSpace.SLScope_o_TSLScopeAutoScalingSpace_o_SetProperty_o_Space(Get_Own_Handle(), value );
            }
        }
        protected uint __VCL_Getter_Space(uint _default_value_)
        {
            // A storage slot that was never set falls through to the handle, and to the default
            // when the handle is zero.
            if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.Space.IsAssigned() ) return __VCL_TMP_Storage__.Space.Get();
            if ( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.PlotLab.LocalImports.ScopeAutoScalingSpace.SLScope_o_TSLScopeAutoScalingSpace_o_GetProperty_o_Space(Get_Own_Handle() ); else return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue( 10 )]
        [System.ComponentModel.Description( "Specifies the space threshold in percentage.")]
        public virtual	uint Threshold
        {
            // Same lookup as Space, with 10 as the default.
            get	{ return __VCL_Getter_Threshold( 10 );}
            set
            {
                // Same buffering rules as Space; no check ties Threshold to Space or to any range.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Threshold.Set( value );
                else Ixvotix.PlotLab.LocalImports.ScopeAutoScalingSpace.SLScope_o_TSLScopeAutoScalingSpace_o_SetProperty_o_Threshold(Get_Own_Handle(), value );
            }
        }
        protected uint __VCL_Getter_Threshold(uint _default_value_)
        {
            if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.Threshold.IsAssigned() ) return __VCL_TMP_Storage__.Threshold.Get();
            if ( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.PlotLab.LocalImports.ScopeAutoScalingSpace.SLScope_o_TSLScopeAutoScalingSpace_o_GetProperty_o_Threshold(Get_Own_Handle() ); else return _default_value_;
        }
        public override void VCL_DestroyIntStorage()
        {
            // Discards pending values without sending them anywhere.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        private class __T_VCL_TMP_STORAGE__
        {
            /// <summary>
            /// IsAssigned separates set slots from empty ones.
            /// </summary>
            public Vcl.VclTmpStorage<uint> Space;
            public Vcl.VclTmpStorage<uint> Threshold;
        }
        /// <summary>
        /// Null means the native object holds the values.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        static ScopeAutoScalingSpace()
        {
            // Maps the native class name to this managed type once, before the type is first used.
            Vcl.TGlobalMap.RegisterVclName( "TSLScopeAutoScalingSpace", "Ixvotix.PlotLab.ScopeAutoScalingSpace" );
        }
        /// <summary>
        /// Calling it forces the static constructor to run; new hides the base method of the same
        /// name.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
        private void _VCL_InitMembers( Vcl.IVclContainer container, ScopeAutoScalingSpace other )
        {
            // When the container buffers, storage is created before copying, so the copied values
            // land in it.
            if( (container != null) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // From other's storage, only set slots are copied.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Space.IsAssigned() )
                        Space = other.__VCL_TMP_Storage__.Space.Get();
                    if( other.__VCL_TMP_Storage__.Threshold.IsAssigned() )
                        Threshold = other.__VCL_TMP_Storage__.Threshold.Get();
                }
                else
                {
                    // other has no storage here, so its values are read through its getters only
                    // when it has a handle; otherwise nothing is copied.
                    if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) ) 
                    {
                        Space = other.Space;
                        Threshold = other.Threshold;
                    }
                }
            }
        }
        /// <summary>
        /// Always starts buffered with both slots empty, so the getters return 20 and 10 until the
        /// values are set.
        /// </summary>
        public ScopeAutoScalingSpace() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        public ScopeAutoScalingSpace( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }
        public ScopeAutoScalingSpace( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }
        /// <summary>
        /// Copy constructor used by ScopeAutoScaling's SpaceAbove and SpaceBelow setters and by its
        /// _VCL_InitMembers.
        /// </summary>
        public ScopeAutoScalingSpace( Vcl.IVclContainer container, string property_name, ScopeAutoScalingSpace other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }
        public ScopeAutoScalingSpace( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle)
        {
            _VCL_InitMembers( container, null );
        }
        public ScopeAutoScalingSpace( Vcl.IVclContainer container, System.IntPtr handle, ScopeAutoScalingSpace other ) : base( container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }
        /// <summary>
        /// No container and no storage, so values go straight to the native object behind handle.
        /// </summary>
        public ScopeAutoScalingSpace( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
    }
}
