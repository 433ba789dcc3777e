/*
 * Holds one Boolean flag, Visible, either in a managed buffer or in a native object reached
 * through a handle. The getter and setter prefer the buffer and otherwise call the imported native
 * entry points. Once a handle exists, VCL_PopulateFromStorage pushes buffered values to the native
 * object and drops the buffer. VCL_PopulateStorage takes a snapshot in the other direction.
 * Constructors decide whether to start buffered and can copy Visible from another instance.
 */
namespace Ixvotix.BasicLab
{
    [System.ComponentModel.Description("Base abstract class for optional visibility persistent type properties.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class OptionalVisibilityProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Pending values for Visible; null means the native object, when there is a handle, is the
        /// only place the value lives.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static OptionalVisibilityProperty()
        {
            // Registers the native-to-managed name mapping; runs once before the first use of the
            // type.
            Vcl.TGlobalMap.RegisterVclName("TLPOptionalVisibilityProperty", "Ixvotix.BasicLab.OptionalVisibilityProperty");
        }

        /// <summary>
        /// Invoking this empty method forces the static constructor above to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Returns the assigned buffered value if there is one, else the native value if a handle
        /// exists, else _default_value_.
        /// </summary>
        protected bool __VCL_Getter_Visible(bool _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Visible.IsAssigned())
                return __VCL_TMP_Storage__.Visible.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible(Get_Own_Handle());

            return _default_value_;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies if the property is visible.")]
        public virtual bool Visible
        {
            // With no buffered value and a zero handle this yields true, the same as the
            // DefaultValue attribute.
            get { return __VCL_Getter_Visible(true); }
            set
            {
                // Creates a buffer when there is neither a handle nor a buffer, so the value has
                // somewhere to go.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Whenever a buffer exists the value stays managed, even with a live handle.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Visible.Set(value);
                    return;
                }

                LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible(Get_Own_Handle(), value);
            }
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_DestroyIntStorage()
        {
            // Drops pending values without writing them to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public override void VCL_PopulateFromStorage()
        {
            nint handle = Get_Own_Handle();
            // Nothing is applied unless a handle and a buffer both exist.
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // The field is cleared first so the Visible setter below goes to the native setter
                // instead of back into the buffer.
                __VCL_TMP_Storage__ = null;
                // Only an assigned value is pushed; otherwise the native value is left untouched.
                if (storage.Visible.IsAssigned())
                    Visible = storage.Visible.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // If a buffer already exists it is kept, so pending values survive.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // Read while the field is null, so the value comes from the native object; with no
                // handle the slot stays unassigned.
                if (Get_Own_Handle() != System.IntPtr.Zero)
                    storage.Visible.Set(Visible);

                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        private void _VCL_InitMembers(Vcl.IVclContainer container, OptionalVisibilityProperty other)
        {
            // Follows a container that is buffering by creating a buffer here too.
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (other == null)
                return;

            // Copies only assigned slots from a buffered source; an unbuffered source is read
            // through its getter.
            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.Visible.IsAssigned())
                    Visible = other.__VCL_TMP_Storage__.Visible.Get();
            }
            else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
            {
                Visible = other.Visible;
            }
        }

        public OptionalVisibilityProperty()
        {
            // Begins buffered since no container or handle is given.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public OptionalVisibilityProperty(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalVisibilityProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalVisibilityProperty(Vcl.IVclContainer container, string property_name, OptionalVisibilityProperty other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OptionalVisibilityProperty(Vcl.IVclContainer container, nint handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public OptionalVisibilityProperty(Vcl.IVclContainer container, nint handle, OptionalVisibilityProperty other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OptionalVisibilityProperty(nint handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Visible;
        }
    }
}

namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Native entry points for Visible; each call takes the instance handle.
    /// </summary>
    internal class OptionalVisibilityProperty
    {
        /// <summary>
        /// SetLastError keeps the native last-error code so it can be read after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible", SetLastError = true)]
        public static extern bool LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible", SetLastError = true)]
        public static extern void LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible(nint _Instance, bool _Value);
    }
}
