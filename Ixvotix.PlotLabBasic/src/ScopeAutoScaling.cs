/*
 * Wraps a native auto-scaling settings object in which each scalar value has two modes. While a
 * private storage object exists, EnabledMin, EnabledMax and MaxHistory are kept in it; otherwise
 * they are read from and written to the native object through the imports, with defaults when
 * there is neither. VCL_PopulateStorage snapshots native values into a new storage, and
 * VCL_PopulateFromStorage pushes the set values to the native object and drops the storage.
 * SpaceAbove and SpaceBelow are child settings objects owned by this instance: _VCL_InitMembers
 * creates them, their setters replace them and __INT_Disposed disposes them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Auto Scaling settings class.")]
    public class ScopeAutoScaling : Vcl.VclProperty
    {
        /// <summary>
        /// True while values are buffered locally instead of living in the native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return (__VCL_TMP_Storage__ != null);
        }
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // An existing storage is kept as is, so values set while buffered are not overwritten
            // by a new snapshot.
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
                // Without a handle, the new storage stays empty and the getters keep returning
                // their defaults.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // Each read goes through its getter. With storage still null and a handle
                    // present, the getter returns the native value, so the snapshot copies the
                    // live settings.
                    TempStorage.EnabledMin.Set( EnabledMin );
                    TempStorage.EnabledMax.Set( EnabledMax );
                    TempStorage.MaxHistory.Set( MaxHistory );
                }
                __VCL_TMP_Storage__ = TempStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        public override void VCL_PopulateFromStorage()
        {
            IntPtr pHandle = Get_Own_Handle();
            // Does nothing here unless there is both a handle to write to and storage to read
            // from.
            if( (pHandle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
            {
                __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                // Storage is cleared before the assignments, so the setters below find no storage
                // and a handle and write straight to the native object. If storage were left in
                // place, the setters would only write back into it.
                __VCL_TMP_Storage__ = null;
                // Only slots that were set are pushed; unset ones leave the native object's
                // current value. Example: after EnabledMin = false while buffered, only false is
                // sent, and EnabledMax and MaxHistory are left untouched.
                if( TempStorage.EnabledMin.IsAssigned() )
                    EnabledMin = TempStorage.EnabledMin.Get();
                if( TempStorage.EnabledMax.IsAssigned() )
                    EnabledMax = TempStorage.EnabledMax.Get();
                if( TempStorage.MaxHistory.IsAssigned() )
                    MaxHistory = TempStorage.MaxHistory.Get();
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the space above the signal in percentage.")]
        public virtual	ScopeAutoScalingSpace SpaceAbove
        {
            // Returns the owned child itself, so edits made through it change that child in place.
            get	{ return __m_VCL_SpaceAbove;}
            set
            {
                // The setter copies value's settings into a new child, then disposes both the old
                // child and value itself. The caller's object is used up and must not be used
                // afterward, and value cannot be null because it is disposed at the end.
                IDisposable OldValue = __m_VCL_SpaceAbove;
                // The old child is detached from this container before the replacement is created
                // under the same property name.
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_SpaceAbove );
                __m_VCL_SpaceAbove = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceAbove", value );
                Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
                value.Dispose();
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the space bellow the signal in percentage.")]
        public virtual	ScopeAutoScalingSpace SpaceBelow
        {
            get	{ return __m_VCL_SpaceBelow;}
            set
            {
                // Same replace-and-dispose steps as SpaceAbove, for the child named SpaceBelow.
                IDisposable OldValue = __m_VCL_SpaceBelow;
                Remove_VCL_Child( (Vcl.IVclContainer)__m_VCL_SpaceBelow );
                __m_VCL_SpaceBelow = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceBelow", value );
                Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
                value.Dispose();
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Description( "Enables the auto scrolling for the Min value.")]
        public virtual	bool EnabledMin
        {
            // Reads storage first, then the native object, and returns true when neither holds a
            // value.
            get	{ return __VCL_Getter_EnabledMin( true );}
            set
            {
                // With no handle and no storage, storage is created on demand so the value is
                // kept. Whenever storage exists, even alongside a handle, the value stays in it
                // until VCL_PopulateFromStorage runs. Only with a handle and no storage does it go
                // straight to the native object. Example: after new ScopeAutoScaling(), EnabledMin
                // = false stores false, and the getter returns false without any native call.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.EnabledMin.Set( value );
                else Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_EnabledMin(Get_Own_Handle(), value );
            }
        }
        protected bool __VCL_Getter_EnabledMin(bool _default_value_)
        {
            // An empty storage slot is not a value. With storage present but EnabledMin never set,
            // the lookup falls through to the handle, and to _default_value_ when the handle is
            // zero.
            if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.EnabledMin.IsAssigned() ) return __VCL_TMP_Storage__.EnabledMin.Get();
            if ( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_EnabledMin(Get_Own_Handle() ); else return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Description( "Enables the auto scrolling for the Max value.")]
        public virtual	bool EnabledMax
        {
            // Same lookup as EnabledMin, with true as the default.
            get	{ return __VCL_Getter_EnabledMax( true );}
            set
            {
                // Buffers or writes through by the same rules as the EnabledMin setter.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.EnabledMax.Set( value );
                else Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_EnabledMax(Get_Own_Handle(), value );
            }
        }
        protected bool __VCL_Getter_EnabledMax(bool _default_value_)
        {
            if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.EnabledMax.IsAssigned() ) return __VCL_TMP_Storage__.EnabledMax.Get();
            if ( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_EnabledMax(Get_Own_Handle() ); else return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor) )]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue( 20 )]
        [System.ComponentModel.Description( "Specifies how many buffers will be used the find the max and min values for the signal.")]
        public virtual	uint MaxHistory
        {
            // Defaults to 20 when neither storage nor a native object supplies a value.
            get	{ return __VCL_Getter_MaxHistory( 20 );}
            set
            {
                // No range check is made here: any uint, 0 included, is stored or passed to the
                // native object as given, by the same rules as EnabledMin.
                if ( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.MaxHistory.Set( value );
                else Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_SetProperty_o_MaxHistory(Get_Own_Handle(), value );
            }
        }
        protected uint __VCL_Getter_MaxHistory(uint _default_value_)
        {
            if( __VCL_TMP_Storage__ != null ) if( __VCL_TMP_Storage__.MaxHistory.IsAssigned() ) return __VCL_TMP_Storage__.MaxHistory.Get();
            if ( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.PlotLab.LocalImports.ScopeAutoScaling.SLScope_o_TSLScopeAutoScaling_o_GetProperty_o_MaxHistory(Get_Own_Handle() ); else return _default_value_;
        }
        /// <summary>
        /// Drops pending values without sending them to the native object, here and in both
        /// children, so later reads come from the handle or the defaults.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_SpaceAbove.VCL_DestroyIntStorage();
            __m_VCL_SpaceBelow.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// Has one slot per scalar property; IsAssigned tells slots that were set apart from those
        /// left empty.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> EnabledMin;
            public Vcl.VclTmpStorage<bool> EnabledMax;
            public Vcl.VclTmpStorage<uint> MaxHistory;
        }
        /// <summary>
        /// Null means values live in the native object, and non-null means they are buffered;
        /// Get_Has_Storage reports which.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Runs once before the type is first used, and maps the native class name to this managed
        /// type in the global map.
        /// </summary>
        static ScopeAutoScaling()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLScopeAutoScaling", "Ixvotix.PlotLab.ScopeAutoScaling" );
        }
        /// <summary>
        /// Has no body. Calling it touches the type, which runs the static constructor and its
        /// registration; new hides the base class's method of the same name.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
        /// <summary>
        /// Shared by all constructors. When the container buffers, storage is created first, so the
        /// assignments below go into storage instead of the native object.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, ScopeAutoScaling other )
        {
            if( (container != null) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( other != null )
            {
                // Children are built from other's children through their copy constructor, which
                // copies their settings by the same rules.
                __m_VCL_SpaceAbove = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceAbove", other.SpaceAbove );
                __m_VCL_SpaceBelow = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceBelow", other.SpaceBelow );
                // Only set slots are copied from other's storage, so values other never received
                // stay at this object's defaults or native values.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.EnabledMin.IsAssigned() )
                        EnabledMin = other.__VCL_TMP_Storage__.EnabledMin.Get();
                    if( other.__VCL_TMP_Storage__.EnabledMax.IsAssigned() )
                        EnabledMax = other.__VCL_TMP_Storage__.EnabledMax.Get();
                    if( other.__VCL_TMP_Storage__.MaxHistory.IsAssigned() )
                        MaxHistory = other.__VCL_TMP_Storage__.MaxHistory.Get();
                }
                else
                {
                    // Here other has no storage, so with this class's Get_Has_Storage the copy
                    // happens only when other has a native handle. The getters then read other's
                    // live values, and this object's setters either buffer them or write them
                    // through.
                    if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) ) 
                    {
                        EnabledMin = other.EnabledMin;
                        EnabledMax = other.EnabledMax;
                        MaxHistory = other.MaxHistory;
                    }
                }
            }
            else
            {
                // With no source object, the children start empty and report their defaults until
                // set.
                __m_VCL_SpaceAbove = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceAbove");
                __m_VCL_SpaceBelow = new ScopeAutoScalingSpace((Vcl.IVclContainer)(this), "SpaceBelow");
            }
        }
        public ScopeAutoScaling() : base()
        {
            // The parameterless form always starts buffered, because there is no handle to write
            // to; values set before a handle exists are kept in storage.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        public ScopeAutoScaling( Vcl.IVclContainer container ) : base( container )
        {
            // Buffers only when the container does.
            _VCL_InitMembers( container, null );
        }
        public ScopeAutoScaling( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }
        public ScopeAutoScaling( Vcl.IVclContainer container, string property_name, ScopeAutoScaling other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }
        public ScopeAutoScaling( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle)
        {
            // With a handle and a container that does not buffer, reads and writes go straight to
            // the native object.
            _VCL_InitMembers( container, null );
        }
        public ScopeAutoScaling( Vcl.IVclContainer container, System.IntPtr handle, ScopeAutoScaling other ) : base( container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }
        public ScopeAutoScaling( IntPtr handle ) : base( handle )
        {
            // No container means no storage, so reads and writes go to the native object behind
            // handle.
            _VCL_InitMembers( null, null );
        }
        protected override void __INT_Disposed( Boolean disposing )
        {
            // Both children are disposed before the base disposal runs.
            Vcl.VclProperty.DisposeElement<ScopeAutoScalingSpace>( ref __m_VCL_SpaceAbove );
            Vcl.VclProperty.DisposeElement<ScopeAutoScalingSpace>( ref __m_VCL_SpaceBelow );
            base.__INT_Disposed( disposing );
        }
        ~ScopeAutoScaling()
        {
            // Finalizer path, so disposing is false.
            Dispose( false );
        }
        /// <summary>
        /// Assigned in every constructor through _VCL_InitMembers, so VCL_DestroyIntStorage and the
        /// getters can use these fields directly.
        /// </summary>
        private ScopeAutoScalingSpace __m_VCL_SpaceAbove = null;
        private ScopeAutoScalingSpace __m_VCL_SpaceBelow = null;
    }
}
