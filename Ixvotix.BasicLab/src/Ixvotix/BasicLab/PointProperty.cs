/*
 * Two point properties, one with int and one with float coordinates, each keep X and Y either in a
 * managed buffer or in a native object reached through a handle. Every getter checks the buffer
 * for an assigned value, then the native object, then a default of zero. Setters write into the
 * buffer whenever it exists and call the native setter otherwise. VCL_PopulateFromStorage pushes
 * assigned buffered coordinates to the native object once a handle exists and drops the buffer.
 * VCL_PopulateStorage snapshots both coordinates back into a new buffer, and constructors may copy
 * them from another instance.
 */
namespace Ixvotix.BasicLab
{
    /// <summary>
    /// Keeps a point with int X and Y, buffered in managed memory until a handle exists and
    /// afterwards read and written through the native library.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Integer X,Y point property class.")]
    public class IntegerPointProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Pending X and Y; each slot is assigned separately, so one coordinate can be buffered
        /// while the other is not.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static IntegerPointProperty()
        {
            // Registers the mapping from the native class name to this managed type, once, before
            // the type is first used.
            Vcl.TGlobalMap.RegisterVclName("TLPIntegerPointProperty", "Ixvotix.BasicLab.IntegerPointProperty");
        }

        /// <summary>
        /// Calling this empty method forces the runtime to run the static constructor, so the
        /// mapping is in place.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Buffered value first, then the native value when a handle exists, then the given
        /// default; e.g. after X = 5 with no handle this returns 5 from the buffer.
        /// </summary>
        protected int __VCL_Getter_X(int _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.X.IsAssigned())
                return __VCL_TMP_Storage__.X.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.IntegerPointProperty.LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_X(Get_Own_Handle());

            return _default_value_;
        }

        /// <summary>
        /// Same order as for X; the Y slot is checked on its own, so an unassigned Y falls through
        /// to the native value even if X is buffered.
        /// </summary>
        protected int __VCL_Getter_Y(int _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Y.IsAssigned())
                return __VCL_TMP_Storage__.Y.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.IntegerPointProperty.LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_Y(Get_Own_Handle());

            return _default_value_;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies the X coordinate of the point.")]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public virtual int X
        {
            // Zero when nothing is buffered and there is no handle, matching the DefaultValue
            // attribute.
            get { return __VCL_Getter_X(0); }
            set
            {
                // No handle and no buffer means no destination, so a buffer is made; e.g. setting
                // X = 5 on a fresh unbound instance leaves X assigned and Y unassigned.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // With a buffer present the value is held managed even if a handle exists; it
                // reaches the native object only through VCL_PopulateFromStorage.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.X.Set(value);
                    return;
                }

                LocalImports.IntegerPointProperty.LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_X(Get_Own_Handle(), value);
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Description("Specifies the Y coordinate of the point.")]
        public virtual int Y
        {
            get { return __VCL_Getter_Y(0); }
            set
            {
                // Same buffering rule as X; setting Y alone leaves the X slot unassigned.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Y.Set(value);
                    return;
                }

                LocalImports.IntegerPointProperty.LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_Y(Get_Own_Handle(), value);
            }
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_DestroyIntStorage()
        {
            // Pending X and Y are discarded, not written to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public override void VCL_PopulateFromStorage()
        {
            nint handle = Get_Own_Handle();
            // Runs only with a handle and a buffer; otherwise any buffer stays as it is.
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // The field is cleared before the assignments so the X and Y setters call the
                // native setters instead of writing back into the buffer.
                __VCL_TMP_Storage__ = null;
                // Each coordinate is pushed only if assigned; e.g. with X = 5 buffered and Y
                // unassigned, only X changes and the native Y keeps its value.
                if (storage.X.IsAssigned())
                    X = storage.X.Get();

                if (storage.Y.IsAssigned())
                    Y = storage.Y.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // An existing buffer is kept, so pending coordinates are not replaced by a snapshot.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // The field is still null here, so X and Y are read from the native object; with
                // no handle both slots stay unassigned.
                if (Get_Own_Handle() != System.IntPtr.Zero)
                {
                    storage.X.Set(X);
                    storage.Y.Set(Y);
                }

                // The buffer is stored only after it is filled, so the getters above read native
                // values, not this empty buffer.
                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        private void _VCL_InitMembers(Vcl.IVclContainer container, IntegerPointProperty other)
        {
            // A buffering container makes this point start buffered as well.
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (other == null)
                return;

            // From a buffered source each coordinate is copied only when assigned; e.g. a source
            // with only Y buffered changes only Y here.
            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.X.IsAssigned())
                    X = other.__VCL_TMP_Storage__.X.Get();

                if (other.__VCL_TMP_Storage__.Y.IsAssigned())
                    Y = other.__VCL_TMP_Storage__.Y.Get();
            }
            else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
            {
                X = other.X;
                Y = other.Y;
            }
        }

        public IntegerPointProperty()
        {
            // The parameterless form starts buffered because it has no container or handle.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public IntegerPointProperty(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public IntegerPointProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public IntegerPointProperty(Vcl.IVclContainer container, string property_name, IntegerPointProperty other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public IntegerPointProperty(Vcl.IVclContainer container, nint handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public IntegerPointProperty(Vcl.IVclContainer container, nint handle, IntegerPointProperty other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public IntegerPointProperty(nint handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Buffer holding the int X and Y slots, each of which may be assigned or not.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> X;
            public Vcl.VclTmpStorage<int> Y;
        }
    }

    /// <summary>
    /// Same scheme as IntegerPointProperty, but with float coordinates.
    /// </summary>
    [System.ComponentModel.Description("Floating point X,Y point property class.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class FloatPointProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Pending float X and Y, each slot assigned on its own.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static FloatPointProperty()
        {
            // Registers the native class name for this managed type once, before first use.
            Vcl.TGlobalMap.RegisterVclName("TLPFloatPointProperty", "Ixvotix.BasicLab.FloatPointProperty");
        }

        /// <summary>
        /// Calling this empty method makes the static constructor run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Buffered X if assigned, else the native X when a handle exists, else the given default.
        /// </summary>
        protected float __VCL_Getter_X(float _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.X.IsAssigned())
                return __VCL_TMP_Storage__.X.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.FloatPointProperty.LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_X(Get_Own_Handle());

            return _default_value_;
        }

        /// <summary>
        /// Y is looked up independently of X, in the same order.
        /// </summary>
        protected float __VCL_Getter_Y(float _default_value_)
        {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Y.IsAssigned())
                return __VCL_TMP_Storage__.Y.Get();

            if (Get_Own_Handle() != System.IntPtr.Zero)
                return LocalImports.FloatPointProperty.LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_Y(Get_Own_Handle());

            return _default_value_;
        }

        [System.ComponentModel.Description("Specifies the X coordinate of the point.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual float X
        {
            // The getter falls back to 0f, though the property has no DefaultValue attribute.
            get { return __VCL_Getter_X(0f); }
            set
            {
                // A buffer is created when there is neither a handle nor a buffer to receive the
                // value.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // An existing buffer takes the value even when a handle is set.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.X.Set(value);
                    return;
                }

                LocalImports.FloatPointProperty.LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_X(Get_Own_Handle(), value);
            }
        }

        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the Y coordinate of the point.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual float Y
        {
            get { return __VCL_Getter_Y(0f); }
            set
            {
                // Same rule as X; only the Y slot becomes assigned.
                if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Y.Set(value);
                    return;
                }

                LocalImports.FloatPointProperty.LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_Y(Get_Own_Handle(), value);
            }
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_DestroyIntStorage()
        {
            // Pending coordinates are dropped without being applied.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public override void VCL_PopulateFromStorage()
        {
            nint handle = Get_Own_Handle();
            // Needs both a handle and a buffer before anything is applied.
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // Clearing the field first routes the X and Y setters to the native setters;
                // otherwise they would refill the buffer.
                __VCL_TMP_Storage__ = null;
                // Only assigned coordinates are pushed, so an unassigned one keeps its native
                // value.
                if (storage.X.IsAssigned())
                    X = storage.X.Get();

                if (storage.Y.IsAssigned())
                    Y = storage.Y.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // An existing buffer is left untouched.
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                // Reads the native values while the field is still null; with no handle the buffer
                // stays empty.
                if (Get_Own_Handle() != System.IntPtr.Zero)
                {
                    storage.X.Set(X);
                    storage.Y.Set(Y);
                }

                __VCL_TMP_Storage__ = storage;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        private void _VCL_InitMembers(Vcl.IVclContainer container, FloatPointProperty other)
        {
            // Starts buffered when the container is buffering.
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (other == null)
                return;

            // Copies assigned buffered coordinates from the source, or else reads them through the
            // source's getters.
            if (other.__VCL_TMP_Storage__ != null)
            {
                if (other.__VCL_TMP_Storage__.X.IsAssigned())
                    X = other.__VCL_TMP_Storage__.X.Get();

                if (other.__VCL_TMP_Storage__.Y.IsAssigned())
                    Y = other.__VCL_TMP_Storage__.Y.Get();
            }
            else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
            {
                X = other.X;
                Y = other.Y;
            }
        }

        public FloatPointProperty()
        {
            // Begins buffered, with no container or handle given.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public FloatPointProperty(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public FloatPointProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public FloatPointProperty(Vcl.IVclContainer container, string property_name, FloatPointProperty other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public FloatPointProperty(Vcl.IVclContainer container, nint handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public FloatPointProperty(Vcl.IVclContainer container, nint handle, FloatPointProperty other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public FloatPointProperty(nint handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Buffer holding the float X and Y slots.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<float> X;
            public Vcl.VclTmpStorage<float> Y;
        }
    }
}

namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Native entry points for the int point; each takes the instance handle, and SetLastError
    /// keeps the native last-error code after each call.
    /// </summary>
    internal class IntegerPointProperty
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_X", SetLastError = true)]
        public static extern int LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_X(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_X", SetLastError = true)]
        public static extern void LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_X(nint _Instance, int _Value);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_Y", SetLastError = true)]
        public static extern int LPComponent_o_TLPIntegerPointProperty_o_GetProperty_o_Y(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_Y", SetLastError = true)]
        public static extern void LPComponent_o_TLPIntegerPointProperty_o_SetProperty_o_Y(nint _Instance, int _Value);
    }

    /// <summary>
    /// Native entry points for the float point; float values pass by value and each call takes the
    /// instance handle.
    /// </summary>
    internal class FloatPointProperty
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_X", SetLastError = true)]
        public static extern float LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_X(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_X", SetLastError = true)]
        public static extern void LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_X(nint _Instance, float _Value);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_Y", SetLastError = true)]
        public static extern float LPComponent_o_TLPFloatPointProperty_o_GetProperty_o_Y(nint _Instance);

        [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint = "LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_Y", SetLastError = true)]
        public static extern void LPComponent_o_TLPFloatPointProperty_o_SetProperty_o_Y(nint _Instance, float _Value);
    }
}
