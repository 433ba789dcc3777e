/*
 * Adds a sample rate and a frequency-response object to the real-valued filter. While no native
 * handle exists, SampleRate writes go into a temporary storage object. VCL_PopulateStorage creates
 * that storage. Once a handle exists, VCL_PopulateFromStorage rebuilds the FrequencyResponse
 * wrapper around the native object, pushes any stored sample rate to the native filter and drops
 * the storage. Reads check storage first, then the native filter, then fall back to 0.
 */
using System;
using System.ComponentModel;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.SignalLab
{
    // <summary>Basic abstract class for taps filters.</summary>
    [Description("Basic abstract class for taps filters.")]
    [ToolboxItem(false)]
    public partial class CommonTapsFilter : CommonRealFilter
    {
        /// <summary>
        /// Registers the native type name for this class once, before first use.
        /// </summary>
        static CommonTapsFilter()
        {
            TGlobalMap.RegisterVclName("TSLCommonTapsFilter", "Ixvotix.SignalLab.CommonTapsFilter");
        }

        /// <summary>
        /// Has an empty body; calling it triggers the static constructor.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Non-null while values are held for a native object that is not available;
        /// Get_Has_Storage reports exactly whether it is set.
        /// </summary>
        private T_VCL_TMP_STORAGE __VCL_TMP_Storage__;
        /// <summary>
        /// Wraps the native frequency-response object. It is replaced whenever defaults are applied
        /// or values are restored from storage.
        /// </summary>
        private FilterFrequencyResponse __m_VCL_FrequencyResponse;
        public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
        /// <summary>
        /// Reads the sample rate before creating storage, because afterwards the getter would read
        /// from the new, empty storage. The value is copied only when a handle exists. Without a
        /// handle the getter returned its default 0, so the slot is left unassigned.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if(__VCL_TMP_Storage__ == null)
            {
                var TempSampleRate = __VCL_Getter_SampleRate(0);
                __VCL_TMP_Storage__ = new T_VCL_TMP_STORAGE();
                if (this.Get_Own_Handle() != IntPtr.Zero)
                    __VCL_TMP_Storage__.SampleRate.Set(TempSampleRate);
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            // Does nothing at this level until a native handle exists, so storage is kept until
            // then; the base class runs either way.
            var TempHandle = this.Get_Own_Handle();
            if (TempHandle != IntPtr.Zero)
            {
                var OldInstance = __m_VCL_FrequencyResponse;
                Remove_VCL_Child(__m_VCL_FrequencyResponse);
                // The new wrapper receives the old one as its last argument, and the old one is
                // disposed only after the new one is built.
                __m_VCL_FrequencyResponse = new FilterFrequencyResponse(this, Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(TempHandle), __m_VCL_FrequencyResponse);
                VclProperty.DisposeElement(ref OldInstance);
                if(__VCL_TMP_Storage__ != null)
                {
                    // Only a sample rate that was actually set is pushed. Storage is then dropped,
                    // so later reads and writes go to the native filter.
                    if (__VCL_TMP_Storage__.SampleRate.IsAssigned())
                        Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(TempHandle, __VCL_TMP_Storage__.SampleRate.Get());
                    __VCL_TMP_Storage__ = null;
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Frequency response of the filter.")]
        public virtual FilterFrequencyResponse FrequencyResponse
        {
            get { return __m_VCL_FrequencyResponse; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double SampleRate
        {
            get
            {
                return __VCL_Getter_SampleRate(0);
            }
            // With storage present, writes stay in storage even if a handle exists, until
            // VCL_PopulateFromStorage flushes them. Example: setting 1000 with no handle stores
            // 1000, and reading returns 1000. After a handle appears, VCL_PopulateFromStorage
            // sends 1000 to the native filter.
            set
            { // EnsureStorageExists
                if (this.Get_Own_Handle() == IntPtr.Zero) 
                    if (__VCL_TMP_Storage__ == null)
                        __VCL_TMP_Storage__ = new T_VCL_TMP_STORAGE();
                if (__VCL_TMP_Storage__ != null)
                    this.__VCL_TMP_Storage__.SampleRate.Set(value);
                else
                    Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(this.Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Storage takes priority over the native value. _default_value_ is returned only when
        /// there is neither storage nor a handle, and every caller in this class passes 0.
        /// </summary>
        protected double __VCL_Getter_SampleRate(double _default_value_)
        {
            if(__VCL_TMP_Storage__ != null)
                return __VCL_TMP_Storage__.SampleRate.Get(); 
            else if (this.Get_Own_Handle() != IntPtr.Zero)
                return Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate( this.Get_Own_Handle()); 
            else
                return _default_value_;
        }

        /// <summary>
        /// Discards storage without pushing a pending sample rate, then lets the frequency response
        /// and the base class clear their own storage.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_FrequencyResponse.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Chains to the base's protected constructor, which skips initialisation, so this class's
        /// _VCL_InitializeDefaults sets up the pins and frequency response in one pass.
        /// </summary>
        public CommonTapsFilter()
            : base(null, null, true)
        {
            _VCL_InitializeDefaults(false, false);
        }

        public CommonTapsFilter(System.ComponentModel.IComponent root)
            : base(null, root, false)
        {
            // The counter bracket leaves m_InUpdate unchanged after construction; a non-null root
            // selects form init.
            ++m_InUpdate;
            _VCL_InitializeDefaults((root != null), false);
            --m_InUpdate;
        }

        public CommonTapsFilter(System.ComponentModel.IContainer container)
            : base(container, null, false)
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults((container != null), false);
            --m_InUpdate;
        }

        public CommonTapsFilter(bool FormInitSection)
            : base(null, null, false)
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        public CommonTapsFilter(System.ComponentModel.IComponent root, bool FormInitSection)
            : base(null, root, false)
        {
            // Brackets initialisation with m_InLayerUpdate instead of m_InUpdate.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults((root != null), false);
            --m_InLayerUpdate;
        }

        protected CommonTapsFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
            : base(container, root, from_default)
        {
        }

        /// <summary>
        /// Base setup runs first and creates the pins. The old frequency-response wrapper is then
        /// detached and replaced by one built around the native object, or around a zero handle
        /// when none exists. The old wrapper is disposed last.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true);
            var TempInstance = __m_VCL_FrequencyResponse;
            Remove_VCL_Child(__m_VCL_FrequencyResponse);
            if (this.Get_Own_Handle() != IntPtr.Zero)
                __m_VCL_FrequencyResponse = new Ixvotix.SignalLab.FilterFrequencyResponse(this, Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(this.Get_Own_Handle()));
            else
                __m_VCL_FrequencyResponse = new Ixvotix.SignalLab.FilterFrequencyResponse(this, IntPtr.Zero);
            VclProperty.DisposeElement(ref TempInstance);
        }

        ~CommonTapsFilter()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees the frequency-response wrapper before the base class unregisters and disposes the
        /// pins.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            VclProperty.DisposeElement(ref __m_VCL_FrequencyResponse);
            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// Holds values set while no native handle exists. Each slot's IsAssigned tells whether a
        /// value was ever set.
        /// </summary>
        class T_VCL_TMP_STORAGE
        {
                public VclTmpStorage<double> SampleRate;
            
        }
    }
}
