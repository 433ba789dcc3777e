/*
 * Adds a buffer size setting and a Started event to the generator base. While the object has no
 * native handle, BufferSize lives in a temporary storage object. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the value between that storage and the native object, whose handle
 * comes from Get_Own_Handle. The Started event keeps a managed delegate and passes it, through a
 * dispatch object, for native callback registration. The dispatch is created in
 * _VCL_InitializeDefaults and cleared in __INT_Disposed.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Abstract base class for all the buffer signal generators.")]
    public class CommonBufferGen : Ixvotix.SignalLab.CommonGen
    {
        [System.ComponentModel.Description("Occurs when the data pumping starts.")]
        public event Ixvotix.SignalLab.StartNotify Started
        {
            add
            {
                // The combined delegate, not just the one being added, is passed on together with
                // the current native handle.
                __m_VCL_OnStart.Value = (Ixvotix.SignalLab.StartNotify)System.Delegate.Combine(__m_VCL_OnStart.Value, value);
                __m_VCL_OnStart.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnStart.Value);
            }
            remove
            {
                // Delegate.Remove leaves the list unchanged if the handler was never added and
                // returns null once the last one is removed. Either way the result is what gets
                // passed on.
                __m_VCL_OnStart.Value = (Ixvotix.SignalLab.StartNotify)System.Delegate.Remove(__m_VCL_OnStart.Value, value);
                __m_VCL_OnStart.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnStart.Value);
            }
        }

        static CommonBufferGen()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCommonBufferGen", "Ixvotix.SignalLab.CommonBufferGen");
        }

        public static void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return ! (__VCL_TMP_Storage__ == null);
        }

        /// <summary>
        /// Snapshots native state into managed storage. An existing storage object is reused, so
        /// values already held there are not overwritten.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
                if(Get_Own_Handle() != System.IntPtr.Zero)
                    Result.BufferSize.Set(BufferSize);
                __VCL_TMP_Storage__ = Result;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            // Storage is written back only when a native handle exists. Without one, the values
            // stay in storage.
            System.IntPtr _Instance = Get_Own_Handle();
            if(_Instance != System.IntPtr.Zero)
            {
                if(__VCL_TMP_Storage__ != null)
                {
                    __T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
                    // The field is cleared before BufferSize is set, so the setter finds no
                    // storage and sends the value to the native object. For example, a stored 2048
                    // becomes a native set call with 2048.
                    __VCL_TMP_Storage__ = null;
                    // A value that was never assigned while stored leaves the native object's own
                    // value in place.
                    if(_Storage.BufferSize.IsAssigned())
                        BufferSize = _Storage.BufferSize.Get();
                }
                // Hands the current Started delegates to the dispatch together with the now-valid
                // handle.
                __m_VCL_OnStart.Dispatch.CheckReff(_Instance, __m_VCL_OnStart.Value);
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description("Specifies the desired buffer size for the generator.")]
        [System.ComponentModel.DefaultValue(1024)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual int BufferSize
        {
            // Reads storage first, then the native object, and falls back to 1024 when neither
            // exists.
            get { return __VCL_Getter_BufferSize(1024); }
            set
            {
                // Without a handle, storage is created on demand. With a handle, the value goes to
                // storage if one exists and to the native object otherwise.
                if(Get_Own_Handle() == System.IntPtr.Zero)
                if (__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.BufferSize.Set( value );
                else Ixvotix.SignalLab.LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize(Get_Own_Handle(), value);
            }
        }

        protected int __VCL_Getter_BufferSize(int _default_value_)
        {
            if (__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.BufferSize.Get();
            else if (Get_Own_Handle() != System.IntPtr.Zero) return Ixvotix.SignalLab.LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize(Get_Own_Handle());
            else return _default_value_;
        }

        /// <summary>
        /// Discards stored values without writing them to the native object, then lets the base
        /// class discard its own.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        /// <summary>
        /// Null whenever the value is held only by the native object. Get_Has_Storage reports
        /// whether it is set.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Holds the managed Started delegate list and the dispatch that binds it to native
        /// callbacks.
        /// </summary>
        private Vcl.VclEventStorage<Ixvotix.SignalLab.StartNotify, Ixvotix.SignalLab.LocalImports.CommonBufferGen.__t_VCL_OnStart> __m_VCL_OnStart;
        /// <summary>Initializes a new instance of the <c><see langword="CommonBufferGen" /></c> class.</summary>
        public CommonBufferGen() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {
            _VCL_InitializeDefaults(false,false);
        }

        public CommonBufferGen(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InUpdate--;
        }

        public CommonBufferGen(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(container == null),false);
            m_InUpdate--;
        }

        public CommonBufferGen(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {
            _VCL_InitializeDefaults(FormInitSection,false);
        }

        public CommonBufferGen(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InLayerUpdate--;
        }

        protected CommonBufferGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            // The base set-up runs first and always receives true for Opened. The dispatch is
            // created afterwards, with this object as its owner.
            base._VCL_InitializeDefaults(FormInitSection,true);
            __m_VCL_OnStart.Dispatch = new Ixvotix.SignalLab.LocalImports.CommonBufferGen.__t_VCL_OnStart(this);
        }
        ~CommonBufferGen()
        {
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Native callback registration is cleared and the dispatch released only on explicit
            // disposal. The finalizer path skips this and goes straight to the base.
            if (disposing)
            {
                System.IntPtr _Instance = Get_Own_Handle();
                __m_VCL_OnStart.Dispatch.ClearReff(_Instance);
                __m_VCL_OnStart.Dispatch.Dispose();
                __m_VCL_OnStart.Dispatch = null;
            }
            base.__INT_Disposed(disposing);
        }
        /// <summary>
        /// Per-property holder whose BufferSize records whether a value was assigned, which
        /// IsAssigned reports.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> BufferSize;
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonBufferGen
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern int SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize(System.IntPtr _Instance, int _Value);
        internal class __t_VCL_OnStart : _TSLStartNotify_EventHandler_
        {
            /// <summary>
            /// Binds a managed callback and an instance pointer to the native OnStart property of
            /// the given object handle.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
            internal static extern System.IntPtr SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart(System.IntPtr _Instance, _TSLStartNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
            internal static extern void SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart(System.IntPtr _Instance);
            public __t_VCL_OnStart(object aOwner): base(aOwner) {}
            /// <summary>
            /// These two overrides route the handler base class's register and clear requests to
            /// the native OnStart entry points.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TSLStartNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart(aVCLHandle, aDelegate, aInstance);
            }

            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart(aVCLHandle);
            }
        }
    }
}
