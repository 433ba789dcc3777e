/*
 * Adds the SampleRate setting to the generator hierarchy, using the same two-place storage as the
 * buffer level. Before a native handle exists, writes go to a private storage object.
 * VCL_PopulateStorage copies the native value into that storage, and VCL_PopulateFromStorage
 * empties it back into the native object once a handle is available. Each storage override handles
 * its own property and then calls the base class, so every level moves its own values.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Abstract base class for all the signal generators.")]
    public class CommonGen : Ixvotix.SignalLab.BasicCommonGen
    {
        static CommonGen()
        {
            // Registers TSLCommonGen as the name for this type when the class is first touched.
            Vcl.TGlobalMap.RegisterVclName("TSLCommonGen", "Ixvotix.SignalLab.CommonGen");
        }

        public static void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            // True only while SampleRate is held in managed storage rather than in the native
            // object.
            return ! (__VCL_TMP_Storage__ == null);
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();
                // With no native handle there is nothing to snapshot, so the new storage starts
                // unassigned.
                if(Get_Own_Handle() != System.IntPtr.Zero)
                    Result.SampleRate.Set(SampleRate);
                __VCL_TMP_Storage__ = Result;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr _Instance = Get_Own_Handle();
            if(_Instance != System.IntPtr.Zero)
            {
                if(__VCL_TMP_Storage__ != null)
                {
                    __T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
                    // Clearing the field first makes the SampleRate setter below take its native
                    // branch. The stored value then reaches the native object instead of new
                    // storage.
                    __VCL_TMP_Storage__ = null;
                    if(_Storage.SampleRate.IsAssigned())
                        SampleRate = _Storage.SampleRate.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description("Specifies the sample rate for the generator.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual double SampleRate
        {
            // Falls back to 0 when neither storage nor a native handle exists.
            get { return __VCL_Getter_SampleRate(0); }
            set
            {
                // With no handle, storage is created on demand. With a handle, existing storage
                // still takes precedence over the native call.
                if(Get_Own_Handle() == System.IntPtr.Zero)
                if (__VCL_TMP_Storage__ == null) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null) __VCL_TMP_Storage__.SampleRate.Set( value );
                else Ixvotix.SignalLab.LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate(Get_Own_Handle(), value);
            }
        }

        protected double __VCL_Getter_SampleRate(double _default_value_)
        {
            if (__VCL_TMP_Storage__ != null) return __VCL_TMP_Storage__.SampleRate.Get();
            else if (Get_Own_Handle() != System.IntPtr.Zero) return Ixvotix.SignalLab.LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate(Get_Own_Handle());
            else return _default_value_;
        }

        public override void VCL_DestroyIntStorge()
        {
            // Stored values are dropped, not written back. Only VCL_PopulateFromStorage transfers
            // them to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>Initializes a new instance of the <c><see langword="CommonGen" /></c> class.</summary>
        public CommonGen() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true)
        {
            _VCL_InitializeDefaults(false,false);
        }

        public CommonGen(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false)
        {
            // Raised only while defaults are applied. A non-null root enables the flag.
            m_InUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InUpdate--;
        }

        public CommonGen(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false)
        {
            m_InUpdate++;
            _VCL_InitializeDefaults(!(container == null),false);
            m_InUpdate--;
        }

        public CommonGen(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false)
        {
            _VCL_InitializeDefaults(FormInitSection,false);
        }

        public CommonGen(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false)
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(!(root == null),false);
            m_InLayerUpdate--;
        }

        /// <summary>
        /// No set-up happens here. Callers chaining to this constructor handle initialization
        /// themselves.
        /// </summary>
        protected CommonGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
        {
        }
        class __T_VCL_TMP_STORAGE__
        {
            /// <summary>
            /// Tracks both the value and whether it was assigned, which VCL_PopulateFromStorage
            /// checks before writing.
            /// </summary>
            public Vcl.VclTmpStorage<double> SampleRate;
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    internal class CommonGen
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern double SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
        internal static extern void SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate(System.IntPtr _Instance, double _Value);
    }
}
