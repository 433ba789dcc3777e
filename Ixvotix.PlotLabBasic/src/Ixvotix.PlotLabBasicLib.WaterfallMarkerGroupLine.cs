/*
 * Wraps a native waterfall marker-line object as a designer-editable property with four settings:
 * Visible, UsePointsColor, Color and Width. Each setting is either held in a private buffer or
 * read and written through the LocalImports entry points, depending on whether a buffer exists and
 * whether a native handle is present. VCL_PopulateStorage snapshots native values into the buffer.
 * VCL_PopulateFromStorage pushes the assigned buffered values to the native object, and
 * VCL_DestroyIntStorage discards them. Constructors decide whether buffering starts, and can copy
 * settings from another instance.
 */
namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Markers lines property class.")]
    public class WaterfallMarkerGroupLine : Vcl.VclProperty
    {
        /// <summary>
        /// Buffer for settings. When it is null, every property goes straight to the native object.
        /// When it is non-null, it takes precedence over the handle in both getters and setters.
        /// </summary>
        private WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Maps the native class name to this .NET type name in the global registry. It runs once,
        /// before the type is first used.
        /// </summary>
        static WaterfallMarkerGroupLine()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLWaterfallMarkerGroupLine", "Ixvotix.PlotLab.WaterfallMarkerGroupLine");
        }
        /// <summary>
        /// Has no body, but calling it makes the runtime run the static constructor first, and so
        /// the name registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// _VCL_InitMembers checks this on the container and on the source instance to decide
        /// whether to start buffering and how to copy.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return !(__VCL_TMP_Storage__ == null);
        }

        /// <summary>
        /// Switches into buffering mode. An existing buffer is kept as it is. Otherwise a new one
        /// is filled from the current native values when a handle exists, or left empty when there
        /// is no handle.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
                WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__ storage = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
                // The getters run while the field is still null, so they read the native object
                // rather than the new, empty buffer.
                if (Get_Own_Handle() != System.IntPtr.Zero)
                {
                    storage.Visible.Set(Visible);
                    storage.UsePointsColor.Set(UsePointsColor);
                    storage.Color.Set(Color);
                    storage.Width.Set(Width);
                }
                __VCL_TMP_Storage__ = storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Leaves buffering mode and applies the buffer to the native object. Without a handle or
        /// without a buffer nothing is applied, and the buffer survives for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr handle = Get_Own_Handle();
            if (handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
            {
                WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__ LTmpStorage = __VCL_TMP_Storage__;
                // The field is cleared before the assignments below. If it were still set, each
                // setter would write back into the buffer instead of calling the native setter.
                __VCL_TMP_Storage__ = null;
                // Only slots that were set are pushed. For example, after new
                // WaterfallMarkerGroupLine() and Width = 3, only Width reaches the native object
                // once a handle exists; its Visible, UsePointsColor and Color are left as they
                // were.
                if (LTmpStorage.Visible.IsAssigned())
                {
                    Visible = LTmpStorage.Visible.Get();
                }
                if (LTmpStorage.UsePointsColor.IsAssigned())
                {
                    UsePointsColor = LTmpStorage.UsePointsColor.Get();
                }
                if (LTmpStorage.Color.IsAssigned())
                {
                    Color = LTmpStorage.Color.Get();
                }
                if (LTmpStorage.Width.IsAssigned())
                {
                    Width = LTmpStorage.Width.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Specify is the lines will be visible.")]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public virtual bool Visible
        {
            get
            {
                // Returns false when there is neither an assigned buffer slot nor a handle,
                // matching the DefaultValue attribute.
                return __VCL_Getter_Visible(false);
            }
            set
            {
                // With no handle and no buffer, a buffer is created so the value is kept rather
                // than sent to a zero handle.
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
                // Once a buffer exists it catches writes even when a handle exists. Such values
                // reach the native object only through VCL_PopulateFromStorage.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Visible.Set(value);
                    return;
                }
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Visible(Get_Own_Handle(), value);
            }
        }

        /// <summary>
        /// Resolution order is: assigned buffer slot, then the native value read through the
        /// handle, then the caller's default. An unassigned slot in an existing buffer falls
        /// through, so an empty buffer on an instance with a handle still reports native values.
        /// </summary>
        protected bool __VCL_Getter_Visible(bool _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Visible.IsAssigned())
                return __VCL_TMP_Storage__.Visible.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Visible(Get_Own_Handle());
            return _default_value_;
        }

        [System.ComponentModel.Description("Specifies how the line color will be selected.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(true)]
        public virtual bool UsePointsColor
        {
            get
            {
                // Returns true when nothing is buffered or bound, matching the DefaultValue
                // attribute.
                return __VCL_Getter_UsePointsColor(true);
            }
            set
            {
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.UsePointsColor.Set(value);
                    return;
                }
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_UsePointsColor(Get_Own_Handle(), value);
            }
        }

        protected bool __VCL_Getter_UsePointsColor(bool _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.UsePointsColor.IsAssigned())
                return __VCL_TMP_Storage__.UsePointsColor.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_UsePointsColor(Get_Own_Handle());
            return _default_value_;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Red")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Specifies the custom color of the lines.")]
        public virtual System.Drawing.Color Color
        {
            get
            {
                // Default Red matches the Red DefaultValue attribute.
                return __VCL_Getter_Color(System.Drawing.Color.Red);
            }
            set
            {
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null)
                {
                    // The buffer keeps the System.Drawing.Color as given; conversion happens only
                    // on the native path below.
                    __VCL_TMP_Storage__.Color.Set(value);
                    return;
                }
                // The native side takes the color as an int, so the value is converted with
                // GetVCLColor first.
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Color(Get_Own_Handle(), Vcl.Imports.GetVCLColor(value));
            }
        }

        protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Color.IsAssigned())
                return __VCL_TMP_Storage__.Color.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Vcl.Imports.GetFromColorVCL(Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Color(Get_Own_Handle()));
            return _default_value_;
        }

        [System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies the width of the lines.")]
        [System.ComponentModel.DefaultValue(1)]
        public virtual int Width
        {
            get
            {
                // Returns 1 when nothing is buffered or bound, matching the DefaultValue
                // attribute.
                return __VCL_Getter_Width(1);
            }
            set
            {
                if ((Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
                    __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Width.Set(value);
                    return;
                }
                Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_SetProperty_o_Width(Get_Own_Handle(), value);
            }
        }

        protected int __VCL_Getter_Width(int _default_value_)
        {
            if ((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Width.IsAssigned())
                return __VCL_TMP_Storage__.Width.Get();
            if (Get_Own_Handle() != System.IntPtr.Zero)
                return Ixvotix.PlotLab.LocalImports.WaterfallMarkerGroupLine.SLWaterfall_o_TSLWaterfallMarkerGroupLine_o_GetProperty_o_Width(Get_Own_Handle());
            return _default_value_;
        }

        /// <summary>
        /// Drops the buffer without applying it. Values set since buffering began are lost, and
        /// later reads and writes go to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Shared tail of every constructor. If the container is buffering, this instance gets an
        /// empty buffer as well. Settings from other are then copied through this instance's
        /// setters, so they land in the buffer or the native object by the same rules as any
        /// assignment.
        /// </summary>
        void _VCL_InitMembers(Vcl.IVclContainer container, WaterfallMarkerGroupLine other)
        {
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
            if (other != null)
            {
                // From a buffering source, only assigned slots are copied, so slots unset there
                // stay unset here.
                if (other.__VCL_TMP_Storage__ != null)
                {
                    if ((other.__VCL_TMP_Storage__.Visible.IsAssigned()))
                        this.Visible = other.__VCL_TMP_Storage__.Visible.Get();
                    if ((other.__VCL_TMP_Storage__.UsePointsColor.IsAssigned()))
                        this.UsePointsColor = other.__VCL_TMP_Storage__.UsePointsColor.Get();
                    if ((other.__VCL_TMP_Storage__.Color.IsAssigned()))
                        this.Color = other.__VCL_TMP_Storage__.Color.Get();
                    if ((other.__VCL_TMP_Storage__.Width.IsAssigned()))
                        this.Width = other.__VCL_TMP_Storage__.Width.Get();
                }
                else
                {
                    // A source with a handle is copied in full through its getters. A source with
                    // neither buffer nor handle contributes nothing, since its getters would only
                    // return defaults.
                    if ((other.Get_Has_Storage()) || (other.Get_Own_Handle() != System.IntPtr.Zero))
                    {
                        this.Visible = other.Visible;
                        this.UsePointsColor = other.UsePointsColor;
                        this.Color = other.Color;
                        this.Width = other.Width;
                    }
                }
            }
        }

        /// <summary>
        /// The parameterless form always starts with a buffer, so values set before a native object
        /// exists are kept.
        /// </summary>
        public WaterfallMarkerGroupLine() : base()
        {
            __VCL_TMP_Storage__ = new WaterfallMarkerGroupLine.__T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public WaterfallMarkerGroupLine(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerGroupLine(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerGroupLine(Vcl.IVclContainer container, string property_name, WaterfallMarkerGroupLine other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public WaterfallMarkerGroupLine(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public WaterfallMarkerGroupLine(Vcl.IVclContainer container, System.IntPtr handle, WaterfallMarkerGroupLine other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// No container is passed, so _VCL_InitMembers creates no buffer here.
        /// </summary>
        public WaterfallMarkerGroupLine(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Holds one slot per property. Each slot records whether it has been set, which is what
        /// IsAssigned reports in the getters, in VCL_PopulateFromStorage and in _VCL_InitMembers.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Visible;
            public Vcl.VclTmpStorage<bool> UsePointsColor;
            public Vcl.VclTmpStorage<System.Drawing.Color> Color;
            public Vcl.VclTmpStorage<int> Width;
        }
    }
}
