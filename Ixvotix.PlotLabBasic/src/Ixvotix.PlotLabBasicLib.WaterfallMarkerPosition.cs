/*
 * Wraps a native waterfall marker position as a designer-editable property holding two doubles, X
 * and Y. Each coordinate is either held in a private buffer or read and written through the
 * LocalImports entry points. Which one depends on whether a buffer exists and whether a native
 * handle is present; a present buffer always wins. VCL_PopulateStorage starts buffering from the
 * current native values. VCL_PopulateFromStorage writes the assigned buffered coordinates back to
 * the native object and ends buffering, and VCL_DestroyIntStorage discards the buffer.
 * Constructors inherit buffering from the container and can copy coordinates from another
 * instance.
 */
namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Waterfall marker X and Y position class.")]
    public class WaterfallMarkerPosition : Vcl.VclProperty
    {
        /// <summary>
        /// A null buffer means X and Y go directly to the native object. A non-null buffer captures
        /// both reads of assigned slots and all writes.
        /// </summary>
        private WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Registers the mapping from the native class name to this type name once, before first
        /// use.
        /// </summary>
        static WaterfallMarkerPosition()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLWaterfallMarkerPosition", "Ixvotix.PlotLab.WaterfallMarkerPosition");
        }
        /// <summary>
        /// Calling this empty method forces the static constructor, and with it the registration,
        /// to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return !(__VCL_TMP_Storage__ == null);
        }

        /// <summary>
        /// An existing buffer is kept. A new one is filled from native X and Y only when a handle
        /// exists, and read while the field is still null so the getters reach the native object.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
                WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__ storage = new WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__();
                if (Get_Own_Handle() != System.IntPtr.Zero)
                {
                    storage.X.Set(X);
                    storage.Y.Set(Y);
                }
                __VCL_TMP_Storage__ = storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Applies the buffer only when both a handle and a buffer exist; otherwise the buffer
        /// stays for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr handle = Get_Own_Handle();
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__ LTmpStorage = __VCL_TMP_Storage__;
                // Cleared first so that the X and Y setters below take the native path instead of
                // writing back into the buffer.
                __VCL_TMP_Storage__ = null;
                // Only assigned coordinates are sent. A buffer where only Y = 2.5 was set updates
                // Y natively and leaves X unchanged.
                if (LTmpStorage.X.IsAssigned())
                {
                    X = LTmpStorage.X.Get();
                }
                if (LTmpStorage.Y.IsAssigned())
                {
                    Y = LTmpStorage.Y.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the X position of the Waterfall marker.")]
        public virtual double X
        {
            get
            {
                // Returns 0 when there is no assigned slot and no handle.
                return __VCL_Getter_X(0);
            }
            set
            {
                // Without a handle or buffer, a buffer is created so the value is not sent to a
                // zero handle.
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__();
                // An existing buffer takes the write even when a handle exists; it reaches the
                // native object only on VCL_PopulateFromStorage.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.X.Set(value);
                    return;
                }
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerPosition.SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_X(Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Checks the assigned buffer slot first, then the native value through the handle, then
        /// the caller's default. An empty buffer on a bound instance still yields native values.
        /// </summary>
        protected double __VCL_Getter_X(double _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.X.IsAssigned())
                return __VCL_TMP_Storage__.X.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Ixvotix.PlotLab.LocalImports.WaterfallMarkerPosition.SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_X(Get_Own_Handle());
            return _default_value_;
        }

        [System.ComponentModel.Description("Specifies the Y position of the Waterfall marker.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        public virtual double Y
        {
            get
            {
                // Returns 0 when there is no assigned slot and no handle.
                return __VCL_Getter_Y(0);
            }
            set
            {
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Y.Set(value);
                    return;
                }
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerPosition.SLWaterfall_o_TSLWaterfallMarkerPosition_o_SetProperty_o_Y(Get_Own_Handle(), value);
            }
        }

        protected double __VCL_Getter_Y(double _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Y.IsAssigned())
                return __VCL_TMP_Storage__.Y.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Ixvotix.PlotLab.LocalImports.WaterfallMarkerPosition.SLWaterfall_o_TSLWaterfallMarkerPosition_o_GetProperty_o_Y(Get_Own_Handle());
            return _default_value_;
        }

        /// <summary>
        /// Discards buffered X and Y unapplied. Afterwards properties use the native object
        /// directly.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Gives this instance an empty buffer if the container is buffering. It then copies
        /// coordinates from other through the setters: only assigned slots if other is buffering,
        /// or both getter values if other reports storage or has a handle.
        /// </summary>
        void _VCL_InitMembers(Vcl.IVclContainer container, WaterfallMarkerPosition other)
        {
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__();
            if (other != null)
            {
                if (other.__VCL_TMP_Storage__ != null)
                {
                    if ((other.__VCL_TMP_Storage__.X.IsAssigned()))
                        this.X = other.__VCL_TMP_Storage__.X.Get();
                    if ((other.__VCL_TMP_Storage__.Y.IsAssigned()))
                        this.Y = other.__VCL_TMP_Storage__.Y.Get();
                }
                else
                {
                    if ((other.Get_Has_Storage()) || (other.Get_Own_Handle() != System.IntPtr.Zero))
                    {
                        this.X = other.X;
                        this.Y = other.Y;
                    }
                }
            }
        }

        /// <summary>
        /// The parameterless form always buffers, so coordinates set before a native object exists
        /// are kept.
        /// </summary>
        public WaterfallMarkerPosition() : base()
        {
            __VCL_TMP_Storage__ = new WaterfallMarkerPosition.__T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public WaterfallMarkerPosition(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerPosition(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerPosition(Vcl.IVclContainer container, string property_name, WaterfallMarkerPosition other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public WaterfallMarkerPosition(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerPosition(Vcl.IVclContainer container, System.IntPtr handle, WaterfallMarkerPosition other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// No container is passed, so no buffer is created here.
        /// </summary>
        public WaterfallMarkerPosition(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Holds one slot per coordinate; IsAssigned tells whether the slot was set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<double> X;
            public Vcl.VclTmpStorage<double> Y;
        }
    }
}
