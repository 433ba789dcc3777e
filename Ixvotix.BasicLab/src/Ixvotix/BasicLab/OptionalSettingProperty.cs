/*
 * Holds one Boolean setting, UseCurrent, either in a managed buffer or in a native object reached
 * through a handle. Reads and writes use the buffer whenever it exists and otherwise call the
 * imported native entry points. VCL_PopulateFromStorage moves buffered values into the native
 * object once a handle exists. VCL_PopulateStorage snapshots native values back into a fresh
 * buffer. The constructors choose whether to start buffered and may copy UseCurrent from another
 * instance.
 */
namespace Ixvotix.BasicLab
{
    [System.ComponentModel.Description("Base abstract class for optional persistent type properties.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class OptionalSettingProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Pending values kept while the native side is not used; when null and a handle exists,
        /// UseCurrent is read and written natively.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static OptionalSettingProperty()
        {
            // Maps the native class name to this managed type; the runtime runs this once, before
            // the type is first used.
            Vcl.TGlobalMap.RegisterVclName("TLPOptionalSettingProperty", "Ixvotix.BasicLab.OptionalSettingProperty");
        }

        /// <summary>
        /// Calling this empty method makes the runtime run the static constructor, so the name
        /// mapping is registered.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Lookup order is an assigned buffered value, then the native object, then the caller's
        /// default; with no buffer and a zero handle the result is _default_value_.
        /// </summary>
        protected bool __VCL_Getter_UseCurrent(bool _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.UseCurrent.IsAssigned())
                return __VCL_TMP_Storage__.UseCurrent.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent(Get_Own_Handle());

            return _default_value_;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies if the current settings will be used.")]
        public virtual bool UseCurrent
        {
            // Falls back to true, matching the DefaultValue attribute, when neither the buffer nor
            // a handle supplies a value.
            get { return __VCL_Getter_UseCurrent(true); }
            set
            {
                // With neither a handle nor a buffer there is nowhere to write, so a buffer is
                // created first.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // A buffer takes the value even when a handle exists, so writes stay managed until
                // VCL_PopulateFromStorage applies them.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.UseCurrent.Set(value);
                    return;
                }

                LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent(Get_Own_Handle(), value);
            }
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_DestroyIntStorage()
        {
            // Buffered values are discarded, not applied to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public override void VCL_PopulateFromStorage()
        {
            nint handle = Get_Own_Handle();
            // Applies values only when both a handle and a buffer exist; otherwise any buffer is
            // left in place.
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // Clearing the field before assigning makes the setter skip the buffer and call
                // the native setter; left set, the value would only go back into the buffer.
                __VCL_TMP_Storage__ = null;
                // An unassigned slot is skipped, so the native object keeps its own value.
                if (storage.UseCurrent.IsAssigned())
                    UseCurrent = storage.UseCurrent.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // An existing buffer is kept as is, so values already buffered are not replaced by a
            // snapshot.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // The field is still null here, so the getter reads the native value; without a
                // handle the slot stays unassigned.
                if (Get_Own_Handle() != System.IntPtr.Zero)
                    storage.UseCurrent.Set(UseCurrent);

                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        private void _VCL_InitMembers(Vcl.IVclContainer container, OptionalSettingProperty other)
        {
            // A container that is buffering makes this property start buffered too.
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (other == null)
                return;

            // From a buffered source only assigned values are copied; otherwise the source's
            // getter supplies the value.
            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.UseCurrent.IsAssigned())
                    UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
            }
            else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
            {
                UseCurrent = other.UseCurrent;
            }
        }

        public OptionalSettingProperty()
        {
            // Starts buffered because there is no container or handle to write through.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public OptionalSettingProperty(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalSettingProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalSettingProperty(Vcl.IVclContainer container, string property_name, OptionalSettingProperty other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OptionalSettingProperty(Vcl.IVclContainer container, nint handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalSettingProperty(Vcl.IVclContainer container, nint handle, OptionalSettingProperty other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OptionalSettingProperty(nint handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> UseCurrent;
        }
    }
}

namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Raw entry points into the native library; each takes the instance handle of the native
    /// object.
    /// </summary>
    internal class OptionalSettingProperty
    {
        /// <summary>
        /// SetLastError makes the runtime keep the native last-error code after the call, readable
        /// through Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent", SetLastError = true)]
        public static extern bool LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent", SetLastError = true)]
        public static extern void LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent(nint _Instance, bool _Value);
    }
}
