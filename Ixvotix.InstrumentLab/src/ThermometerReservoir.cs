/*
 * Property object for a thermometer reservoir that holds a Size sub-object and a ShowEmpty flag.
 * ShowEmpty lives either in a deferred storage object or in the native object reached through
 * Get_Own_Handle. Writes go to storage while storage exists or while there is no handle. Reads
 * check storage first, then the native getter, and otherwise return false. VCL_PopulateStorage
 * captures the native value into fresh storage, and VCL_PopulateFromStorage pushes it back once a
 * handle exists and then discards the storage. Every constructor ends in _VCL_InitMembers, which
 * creates Size, copying it from another instance when one is given.
 */
namespace Ixvotix.InstrumentLab
{
    [global::System.ComponentModel.Description("Thermometer reservoir properties class.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class ThermometerReservoir : Ixvotix.BasicLab.BasicControlProperty
    {
        /// <summary>
        /// Holds ShowEmpty while it cannot or should not be sent to the native object. Its
        /// IsAssigned check tells an explicitly set false apart from one that was never set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public global::Vcl.VclTmpStorage<bool> ShowEmpty;
        }

        /// <summary>
        /// Null means reads and writes go straight to the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        private global::Ixvotix.BasicLab.ElementSize __m_VCL_Size;
        static ThermometerReservoir()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TILThermometerReservoir", "Ixvotix.InstrumentLab.ThermometerReservoir");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True whenever storage exists, even if no value in it has been assigned.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return (__VCL_TMP_Storage__ != null);
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // Storage that already exists is kept as it is. A new one is filled from the native
            // value only when a handle exists; otherwise it starts unassigned.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ _LocalStorage_ = new __T_VCL_TMP_STORAGE__();
                if (Get_Own_Handle() != global::System.IntPtr.Zero)
                {
                    _LocalStorage_.ShowEmpty.Set(ShowEmpty);
                }
                __VCL_TMP_Storage__ = _LocalStorage_;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            global::System.IntPtr _Handle = Get_Own_Handle();
            // Nothing is applied until there is both a handle to write to and storage to read
            // from.
            if ((_Handle != global::System.IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
            {
                __T_VCL_TMP_STORAGE__ _LocalStorage_ = __VCL_TMP_Storage__;
                // Storage is cleared before ShowEmpty is assigned, so the setter sends the value
                // to the native object instead of putting it back into storage.
                __VCL_TMP_Storage__ = null;
                if (_LocalStorage_.ShowEmpty.IsAssigned())
                {
                    ShowEmpty = _LocalStorage_.ShowEmpty.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the size of the reservoir.")]
        public virtual global::Ixvotix.BasicLab.ElementSize Size
        {
            get
            {
                return __m_VCL_Size;
            }

            set
            {
                // Same order as the other wrapper setters: detach, replace, dispose the old
                // wrapper, then dispose the caller's argument.
                global::System.IDisposable _LocalVar_ = __m_VCL_Size;
                Remove_VCL_Child(__m_VCL_Size);
                __m_VCL_Size = new global::Ixvotix.BasicLab.ElementSize(this, "Size", value);
                global::Vcl.VclProperty.DisposeElement(ref _LocalVar_);
                value.Dispose();
            }
        }

        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DefaultValue(false)]
        [global::System.ComponentModel.Description("Specifies if the reservoir should be shown a empty when the value is a min level.")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual bool ShowEmpty
        {
            get
            {
                return __VCL_Getter_ShowEmpty(false);
            }

            set
            {
                // With no handle and no storage, storage is created so the value is kept for
                // later. For example, setting true before a handle exists stores true, and
                // VCL_PopulateFromStorage applies it later.
                if ((Get_Own_Handle() == global::System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
                // Existing storage wins even when a handle exists. The native call happens only
                // when there is no storage at all.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.ShowEmpty.Set(value);
                }
                else
            {
            Ixvotix.InstrumentLab.LocalImports.ThermometerReservoir.ILThermometer_o_TILThermometerReservoir_o_SetProperty_o_ShowEmpty(Get_Own_Handle(), value);
        }
            }
        }
        /// <summary>
        /// Reads in priority order: an assigned stored value, then the native getter if a handle
        /// exists, then the given default. With unassigned storage and a handle, the native value
        /// is returned.
        /// </summary>
        protected bool __VCL_Getter_ShowEmpty(bool _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.ShowEmpty.IsAssigned()))
                return __VCL_TMP_Storage__.ShowEmpty.Get();

            if (Get_Own_Handle() != global::System.IntPtr.Zero)
                return Ixvotix.InstrumentLab.LocalImports.ThermometerReservoir.ILThermometer_o_TILThermometerReservoir_o_GetProperty_o_ShowEmpty(Get_Own_Handle());

            return _default_value_;
        }

        public override void VCL_DestroyIntStorage()
        {
            // Dropping storage discards any ShowEmpty value not yet applied, so later reads go to
            // the native object or the default.
            __VCL_TMP_Storage__ = null;
            __m_VCL_Size.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        private void _VCL_InitMembers(global::Vcl.IVclContainer container, ThermometerReservoir other)
        {
            // A container that is holding storage gets a child that also starts with storage, so
            // its ShowEmpty writes are deferred too.
            if((container != null) && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if(other != null)
            {
            // Size is always built new, from other's Size when copying or with defaults otherwise.
            __m_VCL_Size = new global::Ixvotix.BasicLab.ElementSize(this, "Size", other.Size);
                if(other.__VCL_TMP_Storage__ != null)
                {
                    // Only an explicitly assigned stored value is copied; an unassigned one leaves
                    // this instance at its own state.
                    if(other.__VCL_TMP_Storage__.ShowEmpty.IsAssigned())
                    {
                        ShowEmpty = other.__VCL_TMP_Storage__.ShowEmpty.Get();
                    }
                }
                else
                if(other.Get_Has_Storage() || (other.Get_Own_Handle() != global::System.IntPtr.Zero))
                {
                    // Without storage on other, its current ShowEmpty value is read through its
                    // getter. With neither storage nor a handle on other, nothing is copied.
                    ShowEmpty = other.ShowEmpty;
                }
            }
            else
            {
            __m_VCL_Size = new global::Ixvotix.BasicLab.ElementSize(this, "Size");
            }
        }

        public ThermometerReservoir() 
        {
            // Storage is created before the members, so ShowEmpty writes made before a native
            // object exists are kept.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public ThermometerReservoir(global::Vcl.IVclContainer container)
            : base(container) 
        {
            _VCL_InitMembers(container, null);
        }

        public ThermometerReservoir(global::Vcl.IVclContainer container, string property_name)
            : base(container, property_name) 
        {
            _VCL_InitMembers(container, null);
        }

        public ThermometerReservoir(global::Vcl.IVclContainer container, string property_name, ThermometerReservoir other)
            : base(container, property_name, other) 
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// The handle goes to the base; storage is created only if the container reports having
        /// storage.
        /// </summary>
        public ThermometerReservoir(global::Vcl.IVclContainer container, global::System.IntPtr handle) 
            : base(container, handle) 
        {
            _VCL_InitMembers(container, null);
        }

        public ThermometerReservoir(global::Vcl.IVclContainer container, global::System.IntPtr handle, ThermometerReservoir other)
            : base(container, handle, other) 
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// No container and no storage are set up here, so with a live handle ShowEmpty reads and
        /// writes go straight to the native object.
        /// </summary>
        public ThermometerReservoir(global::System.IntPtr handle)
            : base(handle) 
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Destructor: releases, reclaimes memory and other resources
        /// </summary>
        ~ThermometerReservoir()
        {
            // Finalizer path: calls Dispose with false.
            Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // Size is released before the base tears down the rest.
            global::Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
            base.__INT_Disposed(disposing);
        }
    }
    namespace LocalImports
    {
        /// <summary>
        /// Native get/set entry points for Size and ShowEmpty. Only the two ShowEmpty ones are
        /// called in this file.
        /// </summary>
        internal class ThermometerReservoir 
        {
            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILThermometer_o_TILThermometerReservoir_o_GetProperty_o_Size")]
            public static extern global::System.IntPtr ILThermometer_o_TILThermometerReservoir_o_GetProperty_o_Size(global::System.IntPtr _Instance);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILThermometer_o_TILThermometerReservoir_o_SetProperty_o_Size")]
            public static extern void ILThermometer_o_TILThermometerReservoir_o_SetProperty_o_Size(global::System.IntPtr _Instance, global::System.IntPtr _Value);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILThermometer_o_TILThermometerReservoir_o_GetProperty_o_ShowEmpty")]
            public static extern bool ILThermometer_o_TILThermometerReservoir_o_GetProperty_o_ShowEmpty(global::System.IntPtr _Instance);

            [global::System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true, EntryPoint="ILThermometer_o_TILThermometerReservoir_o_SetProperty_o_ShowEmpty")]
            public static extern void ILThermometer_o_TILThermometerReservoir_o_SetProperty_o_ShowEmpty(global::System.IntPtr _Instance, bool _Value);

            public ThermometerReservoir()
            {
            }
        }
    }
}
