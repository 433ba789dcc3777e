/*
 * Wraps native LED controls from a loaded library as .NET components. Once the control has a
 * native handle, each property reads and writes the native control through the matching
 * LocalImports entry point. Until then, property writes land in a private per-class buffer of
 * VclTmpStorage slots, and getters fall back from that buffer to the native call and then to a
 * fixed default. VCL_PopulateStorage copies native values into the buffer, VCL_PopulateFromStorage
 * replays them onto a handle, and VCL_DestroyIntStorage discards them. BasicLed adds border,
 * reflection and glow, and its two subclasses add colors packed as 32-bit ARGB integers for the
 * native side.
 */
namespace Ixvotix.InstrumentLab {
    /// <summary>
    /// Each class in this chain keeps its own private buffer field of the same name. Its populate,
    /// replay and destroy overrides handle only its own properties and then call the base version,
    /// so one call walks every level.
    /// </summary>
    [global::System.ComponentModel.Description("Abstract base class for LED components.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class BasicLed : global::Ixvotix.BasicLab.BasicControl {
        /// <summary>
        /// Runs once, before the type is first used, and registers the native class name against
        /// this .NET type name in TGlobalMap.
        /// </summary>
        static BasicLed() {
            global::Vcl.TGlobalMap.RegisterVclName("TILBasicLed", "Ixvotix.InstrumentLab.BasicLed");
        }
        /// <summary>
        /// Has no body: any call makes the runtime run the static constructor first, and
        /// ModuleInitializer.Run invokes it by reflection for exactly that reason.
        /// </summary>
        public static new void ____ForceInit____() {
        }
        /// <summary>
        /// While non-null, setters write here and getters read assigned slots from here instead of
        /// the native control. It is set to null again when the values are replayed or discarded.
        /// </summary>
        private global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Reports only whether this class's buffer object exists, not whether any slot in it has
        /// been assigned.
        /// </summary>
        public override bool Get_Has_Storage() {
            return this.__VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// An existing buffer is kept untouched, so values already buffered are not overwritten.
        /// With a handle, the current native ShowReflection and ShowGlow are read into a new
        /// buffer; without one, an empty buffer is made. The base then saves its own properties,
        /// and from now on the setters below write to the buffer even though a handle may still
        /// exist.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle) {
            if (this.__VCL_TMP_Storage__ == null) {
                global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__ vclStorage = new global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__();
                if (this.Get_Own_Handle() != global::System.IntPtr.Zero)
                {
                    vclStorage.ShowReflection.Set(this.ShowReflection);
                    vclStorage.ShowGlow.Set(this.ShowGlow);
                }
                this.__VCL_TMP_Storage__ = vclStorage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Nothing is replayed at this level without both a handle and a buffer, but the base is
        /// still asked to replay its own values.
        /// </summary>
        public override void VCL_PopulateFromStorage() {
            global::System.IntPtr VCL_Handle = this.Get_Own_Handle();
            if ((VCL_Handle != global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ != null)) {
                global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__ vclStorage = this.__VCL_TMP_Storage__;
                // The buffer must be cleared before the assignments below. The setters write into
                // the buffer whenever it is non-null, so otherwise the replay would only store the
                // values again instead of sending them to the native control.
                this.__VCL_TMP_Storage__ = null;
                // Only slots that were set are replayed, and unset ones leave the native control's
                // current value alone.
                if (vclStorage.ShowReflection.IsAssigned()) {
                    this.ShowReflection = vclStorage.ShowReflection.Get();
                }
                if (vclStorage.ShowGlow.IsAssigned()) {
                    this.ShowGlow = vclStorage.ShowGlow.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        /// <summary>
        /// Owned border object: created by _VCL_InitializeDefaults, replaced by the setter, asked
        /// to drop its buffer in VCL_DestroyIntStorage and disposed in __INT_Disposed.
        /// </summary>
        private global::Ixvotix.BasicLab.ProportionalControlBorder __m_VCL_Border;
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigita" +
            "l.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Description("Specifies the border settings.")]
        public virtual global::Ixvotix.BasicLab.ProportionalControlBorder Border {
            get { return this.__m_VCL_Border; }
            // The old border is detached from the child list before a new one is built around
            // value, and is disposed only once the field points to the replacement. Value itself
            // is then disposed, so a caller must not keep using the object it assigned, and a null
            // value ends in an exception.
            set {
                global::System.IDisposable old = this.__m_VCL_Border;
                this.Remove_VCL_Child(this.__m_VCL_Border);
                this.__m_VCL_Border = new global::Ixvotix.BasicLab.ProportionalControlBorder(this, "Border", value);
                global::Vcl.VclProperty.DisposeElement(ref old);
                value.Dispose();
            }
        }
        /// <summary>
        /// The default is true both in this designer metadata and in the argument the getter passes
        /// as its fallback.
        /// </summary>
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigita" +
            "l.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DefaultValue(true)]
        [global::System.ComponentModel.Description("Specifies if the reflection will be shown.")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual bool ShowReflection {
            get { return this.__VCL_Getter_ShowReflection(true); }
            // With no handle, the value is always buffered, and the buffer is created if needed.
            // With a handle, it still goes to the buffer if one exists, as after
            // VCL_PopulateStorage, and only otherwise goes straight to the native setter.
            set {
                if ((this.Get_Own_Handle() == global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ == null)) {
                    this.__VCL_TMP_Storage__ = new global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__();
                }
                if (this.__VCL_TMP_Storage__ != null) {
                    this.__VCL_TMP_Storage__.ShowReflection.Set(value);
                    return;
                }
                global::Ixvotix.InstrumentLab.LocalImports.BasicLed.ILLed_o_TILBasicLed_o_SetProperty_o_ShowReflection(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Resolution order is an assigned buffer slot, then the native getter if a handle exists,
        /// then _default_value_. Example: a control without a handle, on which ShowReflection was
        /// never set, returns the true passed in by the property getter.
        /// </summary>
        protected bool __VCL_Getter_ShowReflection(bool _default_value_) {
            if ((this.__VCL_TMP_Storage__ != null) && this.__VCL_TMP_Storage__.ShowReflection.IsAssigned()) {
                return this.__VCL_TMP_Storage__.ShowReflection.Get();
            }
            if (this.Get_Own_Handle() != global::System.IntPtr.Zero) {
                return global::Ixvotix.InstrumentLab.LocalImports.BasicLed.ILLed_o_TILBasicLed_o_GetProperty_o_ShowReflection(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        /// <summary>
        /// Follows the same buffering rules as ShowReflection, with its own buffer slot and its own
        /// native entry points.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigita" +
            "l.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DefaultValue(true)]
        [global::System.ComponentModel.Description("Specifies if the glow will be shown.")]
        [global::System.ComponentModel.Browsable(true)]
        public virtual bool ShowGlow {
            get { return this.__VCL_Getter_ShowGlow(true); }
            set {
                if ((this.Get_Own_Handle() == global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ == null)) {
                    this.__VCL_TMP_Storage__ = new global::Ixvotix.InstrumentLab.BasicLed.__T_VCL_TMP_STORAGE__();
                }
                if (this.__VCL_TMP_Storage__ != null) {
                    this.__VCL_TMP_Storage__.ShowGlow.Set(value);
                    return;
                }
                global::Ixvotix.InstrumentLab.LocalImports.BasicLed.ILLed_o_TILBasicLed_o_SetProperty_o_ShowGlow(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Uses the same three-step fallback as __VCL_Getter_ShowReflection: an assigned slot, then
        /// the native value, then the argument.
        /// </summary>
        protected bool __VCL_Getter_ShowGlow(bool _default_value_) {
            if ((this.__VCL_TMP_Storage__ != null) && this.__VCL_TMP_Storage__.ShowGlow.IsAssigned()) {
                return this.__VCL_TMP_Storage__.ShowGlow.Get();
            }
            if (this.Get_Own_Handle() != global::System.IntPtr.Zero) {
                return global::Ixvotix.InstrumentLab.LocalImports.BasicLed.ILLed_o_TILBasicLed_o_GetProperty_o_ShowGlow(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        /// <summary>
        /// Drops buffered values without applying them, then has the border and the base class do
        /// the same. This relies on _VCL_InitializeDefaults having already created the border.
        /// </summary>
        public override void VCL_DestroyIntStorage() {
            this.__VCL_TMP_Storage__ = null;
            this.__m_VCL_Border.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// Passes true as from_default to the base, unlike the public overloads below, and always
        /// initializes with FormInitSection false.
        /// </summary>
        public BasicLed() : 
                base(null, (global::System.ComponentModel.IComponent)(null), true) {
            this._VCL_InitializeDefaults(false, false);
        }
        public BasicLed(global::System.ComponentModel.IComponent root) : 
                base(null, root, false) {
            // The update counter is raised only for the duration of initialization and is back at
            // its previous value when the constructor returns normally.
            ++this.m_InUpdate;
            // A non-null root is what turns on form-initialization mode here.
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InUpdate;
        }
        public BasicLed(global::System.ComponentModel.IContainer container) : 
                base(container, (global::System.ComponentModel.IComponent)(null), false) {
            ++this.m_InUpdate;
            // As with root, a non-null container selects form-initialization mode.
            this._VCL_InitializeDefaults((container != null), false);
            --this.m_InUpdate;
        }
        /// <summary>
        /// The caller chooses form-initialization mode directly, and no counter is adjusted.
        /// </summary>
        public BasicLed(bool FormInitSection) : 
                base(null, (global::System.ComponentModel.IComponent)(null), false) {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }
        public BasicLed(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(null, root, false) {
            // This overload raises m_InLayerUpdate rather than m_InUpdate around initialization.
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InLayerUpdate;
        }
        /// <summary>
        /// Performs no initialization, so a subclass constructor can use it and then run the whole
        /// _VCL_InitializeDefaults chain exactly once from its own code.
        /// </summary>
        protected BasicLed(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default) {
        }
        /// <summary>
        /// Runs the base defaults first, then applies the 20 by 20 size and a fresh border.
        /// Subclasses reach it through base._VCL_InitializeDefaults, or by inheritance if they
        /// declare none.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            base._VCL_InitializeDefaults(FormInitSection, true);
            if (this.Get_VCL_Handle() != global::System.IntPtr.Zero) {
                // The size is applied only when a native handle exists, and fInInit is saved and
                // restored around the assignment so the flag ends as it was.
                bool __InInit = this.fInInit;
                this.Size = new global::System.Drawing.Size(20, 20);
                this.fInInit = __InInit;
            }
            // The old border is detached before the replacement is created and disposed after the
            // field already refers to the new one.
            global::System.IDisposable __OldObject_0 = this.__m_VCL_Border;
            this.Remove_VCL_Child(this.__m_VCL_Border);
            this.__m_VCL_Border = new global::Ixvotix.BasicLab.ProportionalControlBorder(this, "Border");
            global::Vcl.VclProperty.DisposeElement(ref __OldObject_0);
        }
        /// <summary>
        /// Runs only when the object is finalized without having been disposed, and passes false as
        /// disposing.
        /// </summary>
        ~BasicLed() {
            this.Dispose(false);
        }
        /// <summary>
        /// The border is released before the base class tears down its own state.
        /// </summary>
        protected override void __INT_Disposed(bool disposing) {
            global::Vcl.VclProperty.DisposeElement(ref this.__m_VCL_Border);
            base.__INT_Disposed(disposing);
        }
        /// <summary>
        /// Holds one VclTmpStorage slot per buffered property, and a slot counts as set only when
        /// IsAssigned reports so.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ {
            public global::Vcl.VclTmpStorage<bool> ShowReflection;
            public global::Vcl.VclTmpStorage<bool> ShowGlow;
        }
    }
}
namespace Ixvotix.InstrumentLab.LocalImports {
    /// <summary>
    /// P/Invoke entry points into the VS package library, each taking the native instance handle
    /// first. SetLastError lets a caller read the Win32 error afterwards through
    /// Marshal.GetLastWin32Error.
    /// </summary>
    class BasicLed {
        /// <summary>
        /// Border crosses the boundary as a raw pointer rather than as a managed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_GetProperty_o_Border", SetLastError=true)]
        public static extern global::System.IntPtr ILLed_o_TILBasicLed_o_GetProperty_o_Border(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_SetProperty_o_Border", SetLastError=true)]
        public static extern void ILLed_o_TILBasicLed_o_SetProperty_o_Border(
                    global::System.IntPtr _Instance, 
                    global::System.IntPtr _Value);
        /// <summary>
        /// Boolean results and arguments use the default interop marshaling for bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_GetProperty_o_ShowReflection", SetLastError=true)]
        public static extern bool ILLed_o_TILBasicLed_o_GetProperty_o_ShowReflection(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_SetProperty_o_ShowReflection", SetLastError=true)]
        public static extern void ILLed_o_TILBasicLed_o_SetProperty_o_ShowReflection(
                    global::System.IntPtr _Instance, 
                    bool _Value);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_GetProperty_o_ShowGlow", SetLastError=true)]
        public static extern bool ILLed_o_TILBasicLed_o_GetProperty_o_ShowGlow(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicLed_o_SetProperty_o_ShowGlow", SetLastError=true)]
        public static extern void ILLed_o_TILBasicLed_o_SetProperty_o_ShowGlow(
                    global::System.IntPtr _Instance, 
                    bool _Value);
        public BasicLed() {
        }
    }
}
namespace Ixvotix.InstrumentLab {
    /// <summary>
    /// Adds one Color-valued inactive color on top of BasicLed, buffered by the same rules but in
    /// this class's own buffer.
    /// </summary>
    [global::System.ComponentModel.Description("Abstract base class for LED components.")]
    [global::System.ComponentModel.ToolboxItem(false)]
    public class BasicInactiveColorLed : global::Ixvotix.InstrumentLab.BasicLed {
        /// <summary>
        /// Registers the native class name for this subclass the first time the type is used.
        /// </summary>
        static BasicInactiveColorLed() {
            global::Vcl.TGlobalMap.RegisterVclName("TILBasicInactiveColorLed", "Ixvotix.InstrumentLab.BasicInactiveColorLed");
        }
        /// <summary>
        /// Calling it only triggers the static constructor above.
        /// </summary>
        public static new void ____ForceInit____() {
        }
        private global::Ixvotix.InstrumentLab.BasicInactiveColorLed.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage() {
            return this.__VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Copies the native InactiveColor into a new buffer when a handle exists, then lets
        /// BasicLed save ShowReflection and ShowGlow.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle) {
            if (this.__VCL_TMP_Storage__ == null) {
                global::Ixvotix.InstrumentLab.BasicInactiveColorLed.__T_VCL_TMP_STORAGE__ vclStorage = new global::Ixvotix.InstrumentLab.BasicInactiveColorLed.__T_VCL_TMP_STORAGE__();
                if (this.Get_Own_Handle() != global::System.IntPtr.Zero)
                {
                    vclStorage.InactiveColor.Set(this.InactiveColor);
                }
                this.__VCL_TMP_Storage__ = vclStorage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Replays only this class's InactiveColor; BasicLed replays its own properties afterwards
        /// through the base call.
        /// </summary>
        public override void VCL_PopulateFromStorage() {
            global::System.IntPtr VCL_Handle = this.Get_Own_Handle();
            if ((VCL_Handle != global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ != null)) {
                global::Ixvotix.InstrumentLab.BasicInactiveColorLed.__T_VCL_TMP_STORAGE__ vclStorage = this.__VCL_TMP_Storage__;
                // The buffer is cleared first for the same reason as in BasicLed: the setter would
                // otherwise write the value back into it.
                this.__VCL_TMP_Storage__ = null;
                if (vclStorage.InactiveColor.IsAssigned()) {
                    this.InactiveColor = vclStorage.InactiveColor.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        /// <summary>
        /// The default is Gray both in the attribute and in the getter's fallback argument.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.DefaultValue(global::System.Drawing.KnownColor.Gray)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Description("Specifies the color of the LED when it is OFF.")]
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        public virtual global::System.Drawing.Color InactiveColor {
            get { return this.__VCL_Getter_InactiveColor(global::System.Drawing.Color.Gray); }
            // Buffers while there is no handle or while a buffer exists; otherwise the value goes
            // to the native setter.
            set {
                if ((this.Get_Own_Handle() == global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ == null)) {
                    this.__VCL_TMP_Storage__ = new global::Ixvotix.InstrumentLab.BasicInactiveColorLed.__T_VCL_TMP_STORAGE__();
                }
                if (this.__VCL_TMP_Storage__ != null) {
                    this.__VCL_TMP_Storage__.InactiveColor.Set(value);
                    return;
                }
                // B fills the low byte, then G and R, with A in the top byte. Example: Color.Gray
                // (A 255, R, G and B 128) is sent as 0xFF808080.
                global::Ixvotix.InstrumentLab.LocalImports.BasicInactiveColorLed.ILLed_o_TILBasicInactiveColorLed_o_SetProperty_o_InactiveColor(this.Get_Own_Handle(), (((uint)(value.B) + ((uint)(value.G) << 8)) 
                            + ((uint)(value.R) << 16)) 
                            + ((uint)(value.A) << 24));
            }
        }
        /// <summary>
        /// The native value arrives as a packed uint and is turned back into a Color by
        /// GetFromAlphaColorVCL.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_InactiveColor(global::System.Drawing.Color _default_value_) {
            if ((this.__VCL_TMP_Storage__ != null) && this.__VCL_TMP_Storage__.InactiveColor.IsAssigned()) {
                return this.__VCL_TMP_Storage__.InactiveColor.Get();
            }
            if (this.Get_Own_Handle() != global::System.IntPtr.Zero) {
                return global::Vcl.Imports.GetFromAlphaColorVCL(global::Ixvotix.InstrumentLab.LocalImports.BasicInactiveColorLed.ILLed_o_TILBasicInactiveColorLed_o_GetProperty_o_InactiveColor(this.Get_Own_Handle()));
            }
            return _default_value_;
        }
        /// <summary>
        /// Only this class's buffer is dropped here; BasicLed clears its own buffer and the
        /// border's in the base call.
        /// </summary>
        public override void VCL_DestroyIntStorage() {
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// The constructors mirror BasicLed's. This class declares no _VCL_InitializeDefaults, so
        /// these calls run BasicLed's version by inheritance.
        /// </summary>
        public BasicInactiveColorLed() : 
                base(null, (global::System.ComponentModel.IComponent)(null), true) {
            this._VCL_InitializeDefaults(false, false);
        }
        public BasicInactiveColorLed(global::System.ComponentModel.IComponent root) : 
                base(null, root, false) {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InUpdate;
        }
        public BasicInactiveColorLed(global::System.ComponentModel.IContainer container) : 
                base(container, (global::System.ComponentModel.IComponent)(null), false) {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults((container != null), false);
            --this.m_InUpdate;
        }
        public BasicInactiveColorLed(bool FormInitSection) : 
                base(null, (global::System.ComponentModel.IComponent)(null), false) {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }
        public BasicInactiveColorLed(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(null, root, false) {
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InLayerUpdate;
        }
        /// <summary>
        /// Passes straight through without initialization, for subclasses that run initialization
        /// themselves.
        /// </summary>
        protected BasicInactiveColorLed(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default) {
        }
        /// <summary>
        /// Holds a single slot for the one property this class buffers.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ {
            public global::Vcl.VclTmpStorage<global::System.Drawing.Color> InactiveColor;
        }
    }
}
namespace Ixvotix.InstrumentLab.LocalImports {
    /// <summary>
    /// The inactive color crosses the boundary as a packed 32-bit ARGB value.
    /// </summary>
    class BasicInactiveColorLed {
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicInactiveColorLed_o_GetProperty_o_InactiveColor", SetLastError=true)]
        public static extern uint ILLed_o_TILBasicInactiveColorLed_o_GetProperty_o_InactiveColor(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILBasicInactiveColorLed_o_SetProperty_o_InactiveColor", SetLastError=true)]
        public static extern void ILLed_o_TILBasicInactiveColorLed_o_SetProperty_o_InactiveColor(
                    global::System.IntPtr _Instance, 
                    uint _Value);
        public BasicInactiveColorLed() {
        }
    }
}
namespace Ixvotix.InstrumentLab {
    /// <summary>
    /// Derives from BasicLed directly, not from BasicInactiveColorLed, and represents its inactive
    /// color as an owned InactiveColor object rather than a Color value.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(false)]
    [global::System.ComponentModel.Description("Abstract base class for color LED components.")]
    public class ColorLed : global::Ixvotix.InstrumentLab.BasicLed {
        /// <summary>
        /// Registers the native class name for ColorLed the first time the type is used.
        /// </summary>
        static ColorLed() {
            global::Vcl.TGlobalMap.RegisterVclName("TILColorLed", "Ixvotix.InstrumentLab.ColorLed");
        }
        public static new void ____ForceInit____() {
        }
        /// <summary>
        /// Replaces the base class's result with a constant for every ColorLed.
        /// </summary>
        protected override int GetIntColorType() {
            return 2;
        }
        public override bool Get_Has_Storage() {
            return this.__VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Copies the native Color into a new buffer when a handle exists, then lets BasicLed save
        /// its own properties.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle) {
            if (this.__VCL_TMP_Storage__ == null) {
                global::Ixvotix.InstrumentLab.ColorLed.__T_VCL_TMP_STORAGE__ vclStorage = new global::Ixvotix.InstrumentLab.ColorLed.__T_VCL_TMP_STORAGE__();
                if (this.Get_Own_Handle() != global::System.IntPtr.Zero)
                {
                    vclStorage.Color.Set(this.Color);
                }
                this.__VCL_TMP_Storage__ = vclStorage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        public override void VCL_PopulateFromStorage() {
            global::System.IntPtr VCL_Handle = this.Get_Own_Handle();
            if ((VCL_Handle != global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ != null)) {
                global::Ixvotix.InstrumentLab.ColorLed.__T_VCL_TMP_STORAGE__ vclStorage = this.__VCL_TMP_Storage__;
                // Cleared before replay so that the Color setter sends the value to the native
                // control instead of re-buffering it.
                this.__VCL_TMP_Storage__ = null;
                if (vclStorage.Color.IsAssigned()) {
                    this.Color = vclStorage.Color.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        private global::Ixvotix.InstrumentLab.ColorLed.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Hidden from the designer, code editor and serialization. The Obsolete error flag makes
        /// any use compiled against ColorLed fail to build, while the accessors still forward to
        /// the base.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Obsolete("This property is not supported", true)]
        public override global::System.Drawing.Color BackColor {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }
        /// <summary>
        /// Owned object: created in _VCL_InitializeDefaults, disposed in __INT_Disposed and told to
        /// drop its buffer in VCL_DestroyIntStorage.
        /// </summary>
        private global::Ixvotix.InstrumentLab.InactiveColor __m_VCL_InactiveColor;
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigita" +
            "l.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.Description("Specifies the inactive color.")]
        public virtual global::Ixvotix.InstrumentLab.InactiveColor InactiveColor {
            get { return this.__m_VCL_InactiveColor; }
            // Uses the same replace-then-dispose order as BasicLed.Border, and it likewise
            // disposes the assigned object.
            set {
                global::System.IDisposable old = this.__m_VCL_InactiveColor;
                this.Remove_VCL_Child(this.__m_VCL_InactiveColor);
                this.__m_VCL_InactiveColor = new global::Ixvotix.InstrumentLab.InactiveColor(this, "InactiveColor", value);
                global::Vcl.VclProperty.DisposeElement(ref old);
                value.Dispose();
            }
        }
        /// <summary>
        /// The default is Lime both in the attribute and in the getter's fallback argument.
        /// </summary>
        [global::System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.DefaultValue(global::System.Drawing.KnownColor.Lime)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.Description("Specifies the color.")]
        public virtual global::System.Drawing.Color Color {
            get { return this.__VCL_Getter_Color(global::System.Drawing.Color.Lime); }
            set {
                if ((this.Get_Own_Handle() == global::System.IntPtr.Zero) && (this.__VCL_TMP_Storage__ == null)) {
                    this.__VCL_TMP_Storage__ = new global::Ixvotix.InstrumentLab.ColorLed.__T_VCL_TMP_STORAGE__();
                }
                if (this.__VCL_TMP_Storage__ != null) {
                    this.__VCL_TMP_Storage__.Color.Set(value);
                    return;
                }
                // Packed the same way as BasicInactiveColorLed.InactiveColor. Example: Color.Lime
                // (A 255, R 0, G 255, B 0) is sent as 0xFF00FF00.
                global::Ixvotix.InstrumentLab.LocalImports.ColorLed.ILLed_o_TILColorLed_o_SetProperty_o_Color(this.Get_Own_Handle(), (((uint)(value.B) + ((uint)(value.G) << 8)) 
                            + ((uint)(value.R) << 16)) 
                            + ((uint)(value.A) << 24));
            }
        }
        /// <summary>
        /// Tries an assigned buffer slot, then the native packed value converted by
        /// GetFromAlphaColorVCL, then the argument.
        /// </summary>
        protected global::System.Drawing.Color __VCL_Getter_Color(global::System.Drawing.Color _default_value_) {
            if ((this.__VCL_TMP_Storage__ != null) && this.__VCL_TMP_Storage__.Color.IsAssigned()) {
                return this.__VCL_TMP_Storage__.Color.Get();
            }
            if (this.Get_Own_Handle() != global::System.IntPtr.Zero) {
                return global::Vcl.Imports.GetFromAlphaColorVCL(global::Ixvotix.InstrumentLab.LocalImports.ColorLed.ILLed_o_TILColorLed_o_GetProperty_o_Color(this.Get_Own_Handle()));
            }
            return _default_value_;
        }
        /// <summary>
        /// Relies on _VCL_InitializeDefaults having created the inactive color object before this
        /// is called.
        /// </summary>
        public override void VCL_DestroyIntStorage() {
            this.__VCL_TMP_Storage__ = null;
            this.__m_VCL_InactiveColor.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// The constructors follow BasicLed's pattern but run this class's _VCL_InitializeDefaults,
        /// which chains through BasicLed's.
        /// </summary>
        public ColorLed() : 
                base(null, (global::System.ComponentModel.IComponent)(null), true) {
            this._VCL_InitializeDefaults(false, false);
        }
        public ColorLed(global::System.ComponentModel.IComponent root) : 
                base(null, root, false) {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InUpdate;
        }
        public ColorLed(global::System.ComponentModel.IContainer container) : 
                base(container, (global::System.ComponentModel.IComponent)(null), false) {
            ++this.m_InUpdate;
            this._VCL_InitializeDefaults((container != null), false);
            --this.m_InUpdate;
        }
        public ColorLed(bool FormInitSection) : 
                base(null, (global::System.ComponentModel.IComponent)(null), false) {
            this._VCL_InitializeDefaults(FormInitSection, false);
        }
        public ColorLed(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
                base(null, root, false) {
            ++this.m_InLayerUpdate;
            this._VCL_InitializeDefaults((root != null), false);
            --this.m_InLayerUpdate;
        }
        /// <summary>
        /// Skips initialization, like the BasicLed constructor it calls.
        /// </summary>
        protected ColorLed(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
                base(container, root, from_default) {
        }
        /// <summary>
        /// BasicLed's defaults run first, so the size and border exist before the inactive color
        /// object is replaced.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            base._VCL_InitializeDefaults(FormInitSection, true);
            global::System.IDisposable __OldObject_0 = this.__m_VCL_InactiveColor;
            this.Remove_VCL_Child(this.__m_VCL_InactiveColor);
            this.__m_VCL_InactiveColor = new global::Ixvotix.InstrumentLab.InactiveColor(this, "InactiveColor");
            global::Vcl.VclProperty.DisposeElement(ref __OldObject_0);
        }
        ~ColorLed() {
            this.Dispose(false);
        }
        /// <summary>
        /// The inactive color object is released first; BasicLed's override then releases the
        /// border.
        /// </summary>
        protected override void __INT_Disposed(bool disposing) {
            global::Vcl.VclProperty.DisposeElement(ref this.__m_VCL_InactiveColor);
            base.__INT_Disposed(disposing);
        }
        private class __T_VCL_TMP_STORAGE__ {
            public global::Vcl.VclTmpStorage<global::System.Drawing.Color> Color;
        }
    }
}
namespace Ixvotix.InstrumentLab.LocalImports {
    /// <summary>
    /// Color crosses the boundary as a packed uint, while the inactive color object crosses as a
    /// raw pointer.
    /// </summary>
    class ColorLed {
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILColorLed_o_GetProperty_o_InactiveColor", SetLastError=true)]
        public static extern global::System.IntPtr ILLed_o_TILColorLed_o_GetProperty_o_InactiveColor(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILColorLed_o_SetProperty_o_InactiveColor", SetLastError=true)]
        public static extern void ILLed_o_TILColorLed_o_SetProperty_o_InactiveColor(
                    global::System.IntPtr _Instance, 
                    global::System.IntPtr _Value);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILColorLed_o_GetProperty_o_Color", SetLastError=true)]
        public static extern uint ILLed_o_TILColorLed_o_GetProperty_o_Color(
                    global::System.IntPtr _Instance);
        [global::System.Runtime.InteropServices.DllImport(@"VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILLed_o_TILColorLed_o_SetProperty_o_Color", SetLastError=true)]
        public static extern void ILLed_o_TILColorLed_o_SetProperty_o_Color(
                    global::System.IntPtr _Instance, 
                    uint _Value);
        public ColorLed() {
        }
    }
}
