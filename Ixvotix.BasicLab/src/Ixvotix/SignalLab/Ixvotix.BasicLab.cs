/*
 * Wraps native filter objects as designer components: `Threading` holds a filter's threading
 * settings, and `BasicEnableFilter`, `BasicThreadedFilter`, `BasicThreadedEnableFilter` and
 * `BasicCommonFilter` form the component layers. Each property reads and writes through a native
 * handle when one exists. Otherwise it goes to a private temporary storage object.
 * `VCL_PopulateStorage` snapshots native values into that storage, and `VCL_PopulateFromStorage`
 * pushes only the assigned slots back once the handle exists. The nested `LocalImports` classes
 * hold the P/Invoke entry points the properties call, and each class registers its native class
 * name in a static constructor.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Threading settings owned by a threaded filter: a child `Queue` object plus `Enabled` and
    /// `Priority`, each backed either by the native object or by temporary storage.
    /// </summary>
    [ToolboxItem(false)]
    [Description("Filter threading properties class.")]
    public class Threading : Vcl.VclProperty
    {
        /// <summary>
        /// One slot per scalar property. Readers call `IsAssigned()` to tell a slot that was set
        /// apart from one left untouched, so only explicit assignments are pushed to the native
        /// object.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Enabled;
            public Vcl.VclTmpStorage<Vcl.ThreadPriority> Priority;
        }
        
        /// <summary>
        /// While this is non-null, every getter and setter uses it instead of the native handle,
        /// even if a handle exists. Null means values live only in the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
        /// <summary>
        /// Setting builds a new child `ThreadingQueue` from `value`, unhooks the old child before
        /// replacing it, then disposes both the old child and the passed-in object. Callers must
        /// not use `value` after assigning it.
        /// </summary>
        [Description("Specifies the size of the buffer queue and the behavior of the component when the queue is full.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Ixvotix.SignalLab.ThreadingQueue Queue { get { return __m_VCL_Queue; } set { var OldValue = __m_VCL_Queue; Remove_VCL_Child( __m_VCL_Queue ); __m_VCL_Queue = new Ixvotix.SignalLab.ThreadingQueue( this, "Queue", value ); Vcl.VclProperty.DisposeElement( ref OldValue ); value.Dispose(); } }
        private Ixvotix.SignalLab.ThreadingQueue __m_VCL_Queue;
        
        /// <summary>
        /// The setter creates storage when there is neither a handle nor storage, so a value set
        /// early is kept rather than lost. Any non-null storage takes the value and returns; only
        /// with no storage does it reach the native setter.
        /// </summary>
        [Description("Enables or disables the filter processing in a separated thread.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Boolean Enabled { get { return __VCL_Getter_Enabled( false ); } set { if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Enabled.Set( value ); return; }; Ixvotix.SignalLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); } }
        /// <summary>
        /// Lookup order is storage, then native object, then the supplied default. `Enabled` passes
        /// false, matching its `DefaultValue`.
        /// </summary>
        protected Boolean __VCL_Getter_Enabled( Boolean _default_value_ ) { if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Enabled.Get(); if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled( Get_Own_Handle() ); return _default_value_; }
        
        /// <summary>
        /// Hidden from designer code serialization, because its value travels through
        /// `GetEnumsData`/`SetEnumsData` instead. The setter follows the same storage-first rule as
        /// `Enabled`.
        /// </summary>
        [Description("Specifies the desired thread priority.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(Vcl.ThreadPriority.Normal)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Vcl.ThreadPriority Priority { get { return __VCL_Getter_Priority( Vcl.ThreadPriority.Normal ); } set { if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Priority.Set( value ); return; }; Ixvotix.SignalLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority( Get_Own_Handle(), value ); } }
        /// <summary>
        /// Same storage, native, default order as `__VCL_Getter_Enabled`, with `Normal` as the
        /// fallback.
        /// </summary>
        protected Vcl.ThreadPriority __VCL_Getter_Priority( Vcl.ThreadPriority _default_value_ ) { if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Priority.Get(); if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.Threading.SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority( Get_Own_Handle() ); return _default_value_; }
        
        /// <summary>
        /// The getter defers to the base; the setter routes through `__VCL_SetBinaryDataProperty`
        /// rather than the base setter.
        /// </summary>
        [DefaultValue( null )]
        [Browsable( false )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }
        
        /// <summary>
        /// Packs `Priority` at index 0 and appends the base's enum values after it. Example: if the
        /// base returns [a, b], the result is [Priority, a, b]. If the base returns null and
        /// `Priority` is `Normal`, the result is null, so nothing is stored. If the base returns
        /// null and `Priority` is not `Normal`, the result is a one-element array.
        /// </summary>
        public override Int32[] GetEnumsData()
        {
            // One slot is reserved for this class's single enum property, `Priority`.
            var EnumsLength = 1;
            var OriginalEnums = base.GetEnumsData();
            if( OriginalEnums != null )
                EnumsLength += OriginalEnums.Length;
            var Result = new Int32[ EnumsLength ];
            var AllValuesDefault = true;
            // `Priority` is read through the getter, so the value comes from storage or the native
            // object, whichever is active.
            Result[ 0 ] = (int)( Priority );
            if( Priority != Vcl.ThreadPriority.Normal )
                AllValuesDefault = false;
            // Returning null is only possible when the base contributed nothing. Once the base
            // supplies values, the array is always returned so its positions line up for
            // `SetEnumsData`.
            if ( OriginalEnums == null)
            {
                if( AllValuesDefault )
                    return null;
            }
            else
                for( var i = 0; i < OriginalEnums.Length; ++i )
                    Result[ i + 1 ] = OriginalEnums[ i ];
            
            return Result;
        }
        
        /// <summary>
        /// Mirror of `GetEnumsData`: it consumes one entry at `start_index` for `Priority`, then
        /// hands the next index to the base. Example: with [p, a, b] and start 0, `Priority`
        /// becomes p and the base reads from index 1.
        /// </summary>
        public override void SetEnumsData( Int32[] enums, Int32 start_index)
        {
            // A shorter array leaves `Priority` and all base values unchanged; the base is then
            // not called at all.
            if( start_index >= enums.Length )
                return;
                
            // Assigned through the property setter, so the value lands in storage or goes to the
            // native object, by the usual rule.
            Priority = (Vcl.ThreadPriority) enums[ start_index ];
            
            base.SetEnumsData( enums, start_index + 1);
        }
        
        /// <summary>
        /// Drops any pending stored values, without applying them, and clears the child queue's
        /// storage before the base's.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Queue.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Shared by every constructor, and run after the base constructor. It creates storage when
        /// the container holds storage and builds the `Queue` child. When `other` is given, it
        /// copies `other`'s queue and its values.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, Threading other )
        {
            // Matches the storage mode of the container, so values set on a container that is
            // still in storage mode are kept in storage here too.
            if( ( container != null ) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( other != null )
            {
                 // The queue is copied through `ThreadingQueue`'s copying constructor, not shared
                 // with `other`.
                 __m_VCL_Queue = new Ixvotix.SignalLab.ThreadingQueue( this, "Queue", other.Queue );
                // If `other` holds storage, only the slots it actually assigned are copied, and
                // unassigned ones keep this object's defaults.
                if( ( other.__VCL_TMP_Storage__ != null ) )
                {
                    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                        Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                    if( other.__VCL_TMP_Storage__.Priority.IsAssigned() )
                        Priority = other.__VCL_TMP_Storage__.Priority.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    // `other` holds no storage here, so its public getters read from its native
                    // object or return the defaults. The values go through this object's setters
                    // and follow its own storage rule.
                    Enabled = other.Enabled;
                    Priority = other.Priority;
                }
            }
            else
                 __m_VCL_Queue = new Ixvotix.SignalLab.ThreadingQueue( this, "Queue" );
        }
        
        /// <summary>
        /// Without a container or handle, storage is created up front so every setting is held
        /// until the native object exists.
        /// </summary>
        public Threading() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }
        
        /// <summary>
        /// Storage is created only if `container` reports storage; otherwise values go straight to
        /// the native object once `Get_Own_Handle` returns one.
        /// </summary>
        public Threading( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }
        
        public Threading( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }
        
        /// <summary>
        /// Copies settings from `other` after the base constructor has handled `other` for its own
        /// part.
        /// </summary>
        public Threading( Vcl.IVclContainer container, String property_name, Threading other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        /// <summary>
        /// Wraps an existing native handle; no storage is created unless `container` has storage.
        /// </summary>
        public Threading( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }
        
        public Threading( Vcl.IVclContainer container, IntPtr handle, Threading other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }
        
        /// <summary>
        /// Handle-only form: with no container, no storage is created, so properties go directly to
        /// the native object.
        /// </summary>
        public Threading( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
        
        /// <summary>
        /// Maps the native class name to this managed type in the global name map; it runs once,
        /// before the first use of the type.
        /// </summary>
        static Threading()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLThreading", "Ixvotix.SignalLab.Threading" );
        }
        
        /// <summary>
        /// Empty on purpose: calling any static member runs the static constructor, so calling this
        /// forces the name registration.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
        
        
        /// <summary>
        /// The finalizer path calls `Dispose(false)`.
        /// </summary>
        ~Threading()
        {
            Dispose( false );
        }
        
        /// <summary>
        /// Disposes the child queue before base teardown, and nulls the field through the `ref`
        /// argument.
        /// </summary>
        protected override void __INT_Disposed( Boolean disposing )
        {
            Vcl.VclProperty.DisposeElement< Ixvotix.SignalLab.ThreadingQueue >( ref __m_VCL_Queue );
            
            base.__INT_Disposed( disposing );
        }
        
        /// <summary>
        /// True while values are held locally rather than in the native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Switches to storage mode. If a handle exists, the current native values are read while
        /// the storage field is still null, so the getters hit the native object, and then the
        /// filled storage is installed. Installing it first would make the getters read the empty
        /// slots.
        /// </summary>
        public override void VCL_PopulateStorage( Boolean InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var TmpStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    TmpStorage.Enabled.Set( Enabled );
                    TmpStorage.Priority.Set( Priority );
                }
                // Without a handle the slots stay unassigned, so a later `VCL_PopulateFromStorage`
                // pushes nothing for them.
                __VCL_TMP_Storage__ = TmpStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Leaves storage mode, and does so only when a native handle exists; otherwise storage is
        /// kept and nothing happens beyond the base call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var Instance = Get_Own_Handle();
            if( ( Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                var TmpStorage = __VCL_TMP_Storage__;
                // Storage is detached before the writes, so the setters below reach the native
                // object instead of writing back into storage.
                __VCL_TMP_Storage__ = null;
                // Only explicitly assigned slots are applied, so unset values keep what the native
                // object already has.
                if( TmpStorage.Enabled.IsAssigned() )
                    Enabled = TmpStorage.Enabled.Get();
                if( TmpStorage.Priority.IsAssigned() )
                    Priority = TmpStorage.Priority.Get();
            }
            base.VCL_PopulateFromStorage();
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// P/Invoke bindings for `Threading`. Each takes the native instance handle, and `SetLastError`
    /// makes `Marshal.GetLastWin32Error` meaningful after a call.
    /// </summary>
    class Threading
    {
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue", SetLastError = true )]
        public static extern IntPtr SLCommonFilter_o_TSLThreading_o_GetProperty_o_Queue( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Queue( IntPtr _Instance, IntPtr _Value );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled", SetLastError = true )]
        public static extern Boolean SLCommonFilter_o_TSLThreading_o_GetProperty_o_Enabled( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority", SetLastError = true )]
        public static extern Vcl.ThreadPriority SLCommonFilter_o_TSLThreading_o_GetProperty_o_Priority( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLThreading_o_SetProperty_o_Priority( IntPtr _Instance, Vcl.ThreadPriority _Value );
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Component layer adding a single `Enabled` flag, which defaults to true, backed by the native
    /// object or by temporary storage.
    /// </summary>
    [Description("Base abstract class for data filters with Enable property.")]
    [ToolboxItem(false)]
    public class BasicEnableFilter : Vcl.VclComponent
    {
        /// <summary>
        /// One slot for `Enabled`, used while the native object is absent or storage mode is
        /// active.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Enabled;
        }
        
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
        /// <summary>
        /// Same storage-first setter as `Threading.Enabled`, but it calls this class's native entry
        /// point and defaults to true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Enables/Disables the filter.")]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(true)]
        public virtual Boolean Enabled { get { return __VCL_Getter_Enabled( true ); } set { if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); if( __VCL_TMP_Storage__ != null ) { __VCL_TMP_Storage__.Enabled.Set( value ); return; }; Ixvotix.SignalLab.LocalImports.BasicEnableFilter.SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); } }
        /// <summary>
        /// Falls back to true when there is neither storage nor a handle.
        /// </summary>
        protected Boolean __VCL_Getter_Enabled( Boolean _default_value_ ) { if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Enabled.Get(); if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.SignalLab.LocalImports.BasicEnableFilter.SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled( Get_Own_Handle() ); return _default_value_; }

        /// <summary>
        /// Discards the pending `Enabled` value before the base clears its own storage.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Registers the native class name for this type once, before first use.
        /// </summary>
        static BasicEnableFilter()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicEnableFilter", "Ixvotix.SignalLab.BasicEnableFilter" );
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Uses the base's protected `from_default` constructor and then runs its own defaults with
        /// `FormInitSection` false.
        /// </summary>
        public BasicEnableFilter() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        
        /// <summary>
        /// `m_InUpdate` is raised for the duration of default initialization and restored
        /// afterwards. A non-null `root` is passed as `FormInitSection`.
        /// </summary>
        public BasicEnableFilter( IComponent root ) : base( null, root, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InUpdate;
        }
        
        public BasicEnableFilter( IContainer container ) : base( container, null, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (container != null), false );
            -- m_InUpdate;
        }
        
        public BasicEnableFilter( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        /// <summary>
        /// Uses `m_InLayerUpdate` rather than `m_InUpdate` around initialization.
        /// </summary>
        public BasicEnableFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            ++ m_InLayerUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InLayerUpdate;
        }
        
        /// <summary>
        /// Does no initialization, so a derived class can call it and run `_VCL_InitializeDefaults`
        /// once itself.
        /// </summary>
        protected BasicEnableFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
        
        /// <summary>
        /// True while `Enabled` is held locally.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        
        /// <summary>
        /// Reads the native `Enabled` before installing storage, so the getter still targets the
        /// native object.
        /// </summary>
        public override void VCL_PopulateStorage( Boolean InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var TmpStorage = new __T_VCL_TMP_STORAGE__();
                // With no handle the slot stays unassigned and nothing is pushed later.
                if( Get_Own_Handle() != IntPtr.Zero )
                    TmpStorage.Enabled.Set( Enabled );
                __VCL_TMP_Storage__ = TmpStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Applies a stored `Enabled` only once a handle exists, then lets the base do the same for
        /// its state.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var Instance = Get_Own_Handle();
            if( ( Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                var TmpStorage = __VCL_TMP_Storage__;
                // Nulling first makes the setter below write to the native object.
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
    /// P/Invoke bindings for `BasicEnableFilter`'s `Enabled`, taking the native instance handle.
    /// </summary>
    class BasicEnableFilter
    {
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled", SetLastError = true )]
        public static extern Boolean SLCommonFilter_o_TSLBasicEnableFilter_o_GetProperty_o_Enabled( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLBasicEnableFilter_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Component layer that owns a `Threading` child describing how filtering runs on a worker
    /// thread.
    /// </summary>
    [Description("Base abstract class for threaded data filters.")]
    [ToolboxItem(false)]
    public class BasicThreadedFilter : Ixvotix.SignalLab.InputOutputLockComponent
    {
        /// <summary>
        /// Setting builds a new child `Threading` from `value`, detaches and disposes the old one,
        /// and also disposes `value`.
        /// </summary>
        [Description("Specifies the desired threading settings for the filtering.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual Ixvotix.SignalLab.Threading Threading { get { return __m_VCL_Threading; } set { var OldValue = __m_VCL_Threading; Remove_VCL_Child( __m_VCL_Threading ); __m_VCL_Threading = new Ixvotix.SignalLab.Threading( this, "Threading", value ); Vcl.VclProperty.DisposeElement( ref OldValue ); value.Dispose(); } }
        /// <summary>
        /// Created in `_VCL_InitializeDefaults`; until that runs, it is null.
        /// </summary>
        private Ixvotix.SignalLab.Threading __m_VCL_Threading;
        
        /// <summary>
        /// Clears the child `Threading` storage before the base's.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __m_VCL_Threading.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Registers the native class name once, before first use.
        /// </summary>
        static BasicThreadedFilter()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicThreadedFilter", "Ixvotix.SignalLab.BasicThreadedFilter" );
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// The base's `from_default` constructor skips base initialization, so this class's
        /// `_VCL_InitializeDefaults` runs it once, including the base part.
        /// </summary>
        public BasicThreadedFilter() : base( (IContainer)null, (IComponent)null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        
        /// <summary>
        /// `m_InUpdate` is held raised across initialization; a non-null `root` counts as
        /// `FormInitSection`.
        /// </summary>
        public BasicThreadedFilter( IComponent root ) : base( (IContainer)null, root, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InUpdate;
        }
        
        public BasicThreadedFilter( IContainer container ) : base( container, (IComponent)null, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (container != null), false );
            -- m_InUpdate;
        }
        
        public BasicThreadedFilter( bool FormInitSection ) : base( (IContainer)null, (IComponent)null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public BasicThreadedFilter( IComponent root, bool FormInitSection ) : base( (IContainer)null, root, false )
        {
            ++ m_InLayerUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InLayerUpdate;
        }
        
        /// <summary>
        /// Empty, so the most derived class's constructor drives initialization exactly once.
        /// </summary>
        protected BasicThreadedFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
        
        /// <summary>
        /// Runs the base defaults with `Opened` true whatever was passed, then replaces the
        /// `Threading` child with a fresh one attached to this component.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );
            // The previous child is detached and kept aside; it is disposed only after its
            // replacement exists.
            var OldValue = __m_VCL_Threading;
            Remove_VCL_Child( __m_VCL_Threading );
            // The new child registers itself under the name `"Threading"` with this component as
            // its container.
            __m_VCL_Threading = new Ixvotix.SignalLab.Threading( this, "Threading" );
            Vcl.VclProperty.DisposeElement( ref OldValue );
        }
        
        /// <summary>
        /// The finalizer path calls `Dispose(false)`.
        /// </summary>
        ~BasicThreadedFilter()
        {
            Dispose( false );
        }
        
        /// <summary>
        /// Disposes the `Threading` child before base teardown.
        /// </summary>
        protected override void __INT_Disposed( Boolean disposing )
        {
            Vcl.VclProperty.DisposeElement< Ixvotix.SignalLab.Threading >( ref __m_VCL_Threading );
            
            base.__INT_Disposed( disposing );
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// P/Invoke bindings for `BasicThreadedFilter`'s `Threading` property, passing native handles.
    /// </summary>
    class BasicThreadedFilter
    {
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedFilter_o_GetProperty_o_Threading", SetLastError = true )]
        public static extern IntPtr SLCommonFilter_o_TSLBasicThreadedFilter_o_GetProperty_o_Threading( IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImportAttribute( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLCommonFilter_o_TSLBasicThreadedFilter_o_SetProperty_o_Threading", SetLastError = true )]
        public static extern void SLCommonFilter_o_TSLBasicThreadedFilter_o_SetProperty_o_Threading( IntPtr _Instance, IntPtr _Value );
    }
}
namespace Ixvotix.SignalLab
{
}
namespace Ixvotix.SignalLab.LocalImports
{
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Concrete base for filters: it adds no properties, only its name registration and the
    /// constructor set.
    /// </summary>
    [ToolboxItem(false)]
    [Description("Base abstract class for data filters.")]
    public class BasicCommonFilter : Ixvotix.SignalLab.BasicThreadedEnableFilter
    {
        /// <summary>
        /// Registers the native class name once, before first use.
        /// </summary>
        static BasicCommonFilter()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicCommonFilter", "Ixvotix.SignalLab.BasicCommonFilter" );
        }
        
        public static new void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// Initializes through the inherited `_VCL_InitializeDefaults`, which creates the
        /// `Threading` child.
        /// </summary>
        public BasicCommonFilter() : base( (IContainer)null, (IComponent)null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }
        
        public BasicCommonFilter( IComponent root ) : base( (IContainer)null, root, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InUpdate;
        }
        
        public BasicCommonFilter( IContainer container ) : base( container, (IComponent)null, false )
        {
            ++ m_InUpdate;
            _VCL_InitializeDefaults( (container != null), false );
            -- m_InUpdate;
        }
        
        public BasicCommonFilter( bool FormInitSection ) : base( (IContainer)null, (IComponent)null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        
        public BasicCommonFilter( IComponent root, bool FormInitSection ) : base( (IContainer)null, root, false )
        {
            ++ m_InLayerUpdate;
            _VCL_InitializeDefaults( (root != null), false );
            -- m_InLayerUpdate;
        }
        
        /// <summary>
        /// Empty, for derived classes that run initialization themselves.
        /// </summary>
        protected BasicCommonFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
    }
}
