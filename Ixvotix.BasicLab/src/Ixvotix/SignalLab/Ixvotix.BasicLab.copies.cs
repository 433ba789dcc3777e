// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Threaded filter layer adding its own `Enabled` flag, which defaults to true. It is separate
    /// from `Threading.Enabled`, which defaults to false.
    /// </summary>
    [ToolboxItem(false)]
    [Description("Base abstract class for threaded data filters.")]
    public class BasicThreadedEnableFilter : Ixvotix.SignalLab.BasicThreadedFilter
    {
        /// <summary>
        /// Holds this layer's `Enabled`, independent of the storage in `Threading` and the base
        /// classes.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Enabled;
        }
        
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
        /// <summary>
        /// Storage-first setter like the others, calling this class's own native entry point.
        /// </summary>
        [Description("Enables/Disables the filter.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(true)]
        public virtual Boolean Enabled { get { return __VCL_Getter_Enabled( true ); } set { if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Enabled.Set( value ); return; }; Ixvotix.SignalLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); } }
        /// <summary>
        /// Storage, then native object, then true.
        /// </summary>
        protected Boolean __VCL_Getter_Enabled( Boolean _default_value_ ) { if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Enabled.Get(); if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled( Get_Own_Handle() ); return _default_value_; }

        /// <summary>
        /// Drops this layer's pending value, then lets `BasicThreadedFilter` clear the `Threading`
        /// child and its own storage.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Registers the native class name once, before first use.
        /// </summary>
        static BasicThreadedEnableFilter()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicThreadedEnableFilter", "Ixvotix.SignalLab.BasicThreadedEnableFilter" );
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Initialization resolves to `BasicThreadedFilter._VCL_InitializeDefaults`, which builds
        /// the `Threading` child.
        /// </summary>
        public BasicThreadedEnableFilter() : base( (IContainer)null, (IComponent)null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        
        public BasicThreadedEnableFilter( IComponent root ) : base( (IContainer)null, root, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InUpdate;
        }
        
        public BasicThreadedEnableFilter( IContainer container ) : base( container, (IComponent)null, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (container != null), false );
            -- m_InUpdate;
        }
        
        public BasicThreadedEnableFilter( bool FormInitSection ) : base( (IContainer)null, (IComponent)null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public BasicThreadedEnableFilter( IComponent root, bool FormInitSection ) : base( (IContainer)null, root, false )
        {
            ++ m_InLayerUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InLayerUpdate;
        }
        
        /// <summary>
        /// Empty, so derived classes drive initialization.
        /// </summary>
        protected BasicThreadedEnableFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
        
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Snapshot is taken before storage is installed, so `Enabled` is read from the native
        /// object.
        /// </summary>
        public override void VCL_PopulateStorage( Boolean InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var TmpStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                    TmpStorage.Enabled.Set( Enabled );
                __VCL_TMP_Storage__ = TmpStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Detaches storage first, then writes the assigned `Enabled` to the native object, and
        /// only if a handle exists.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var Instance = Get_Own_Handle();
            if( ( Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                var TmpStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
                if( TmpStorage.Enabled.IsAssigned() )
                    Enabled = TmpStorage.Enabled.Get();
            }
            base.VCL_PopulateFromStorage();
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// P/Invoke bindings for `BasicThreadedEnableFilter`'s `Enabled`.
    /// </summary>
    class BasicThreadedEnableFilter
    {
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled", SetLastError = true )]
        public static extern Boolean SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );
    }
}
