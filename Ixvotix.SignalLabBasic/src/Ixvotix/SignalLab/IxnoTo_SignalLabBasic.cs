/*
 * Wraps native signal-processing components as .NET component classes and carries values between
 * the managed objects and native handles. Each class registers a native class name against its
 * managed type name in a static constructor. The filter bases own one OpenWire input pin and one
 * output pin, which are built, registered, unregistered and disposed together. Index on
 * CustomControlItem and Transparent on TransparentControl are held in a private temporary storage
 * object while there is no native handle. These values are then pushed to the native object by
 * VCL_PopulateFromStorage once a handle exists. The event handler class routes native callbacks to
 * a managed callback through a GCHandle.
 */
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Filter base with one SourcePin output and one SinkPin input; both pins are created and
    /// registered in _VCL_InitializeDefaults and are deleted from OpenWire and disposed in
    /// __INT_Disposed.
    /// </summary>
    [System.ComponentModel.Description("Base abstract class for Binary (Raw) data filters.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class CommonBinaryFilter : CommonFilter
    {
        /// <summary>
        /// Runs once, before the type is first used, and records the native class name against this
        /// managed type name in TGlobalMap.
        /// </summary>
        static CommonBinaryFilter()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCommonBinaryFilter", "Ixvotix.SignalLab.CommonBinaryFilter");
        }
        /// <summary>
        /// The body is empty; calling any static member triggers the static constructor, so this is
        /// a way to make sure the name mapping exists before it is needed.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        /// <summary>
        /// The pin object is replaced, never changed in place: the setter and
        /// _VCL_InitializeDefaults both clear the old one with DisposeElement and then store a new
        /// one.
        /// </summary>
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The output pin of the filter.")]
        [System.ComponentModel.Category("OpenWire")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return this.__m_VCL_OutputPin;
            }
            set
            {
                // The old pin is kept in a local because DisposeElement takes the field by ref;
                // this local is disposed only after the new pin has been registered.
                OpenWire.Proxy.SourcePin obj = this.OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
                // The new pin is built from the assigned value, with this filter as owner and
                // "OutputPin" as its name; the assigned object itself is not what gets stored.
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
                obj.Dispose();
            }
        }

        /// <summary>
        /// Backing field for the input pin, with the same replace, register and dispose lifecycle
        /// as the output pin.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [System.ComponentModel.Description("The input pin of the component.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return this.__m_VCL_InputPin;
            }
            set
            {
                // Same order as the OutputPin setter: keep the old pin, clear the field, build and
                // register the new pin from value, and dispose the old pin last.
                OpenWire.Proxy.SinkPin obj = this.InputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
                this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
                obj.Dispose();
            }
        }
        /// <summary>
        /// This class's two pins are registered first and the base class registers its own
        /// afterwards; _VCL_UnRegisterPins follows the same order for deletion.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
            OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
            base._VCL_RegisterPins();
        }
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(this.OutputPin);
            OpenWire.Proxy.Pin.OWPinDeleted(this.InputPin);
            base._VCL_UnRegisterPins();
        }
        /// <summary>
        /// This is the only public constructor that passes from_default as true; it initializes
        /// defaults with FormInitSection false.
        /// </summary>
        public CommonBinaryFilter(): base(null /*container*/, null /*root*/, true /*from_default*/)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        /// <summary>
        /// m_InUpdate is raised only while defaults are initialized and then restored.
        /// FormInitSection is true only when a root is given, so a null root gives false.
        /// </summary>
        public CommonBinaryFilter(System.ComponentModel.IComponent root): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        /// <summary>
        /// Same as the root overload, except that a non-null container sets FormInitSection.
        /// </summary>
        public CommonBinaryFilter(System.ComponentModel.IContainer container): base(container, null /*root*/, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(container, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        /// <summary>
        /// Passes the caller's FormInitSection straight through and leaves the update counters
        /// unchanged.
        /// </summary>
        public CommonBinaryFilter(bool FormInitSection): base(null /*container*/, null /*root*/, false /*from_default*/) 
        {
            this._VCL_InitializeDefaults(FormInitSection, false /*Opened*/);
        }
        
        /// <summary>
        /// This overload raises m_InLayerUpdate rather than m_InUpdate. FormInitSection is taken
        /// from whether root is non-null, not from the argument: with a non-null root and false
        /// passed in, initialization still receives true.
        /// </summary>
        public CommonBinaryFilter(System.ComponentModel.IComponent root, bool FormInitSection): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InLayerUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InLayerUpdate -= 1;
        }
        
        /// <summary>
        /// Only forwards to the base and initializes nothing. Derived classes reach it from their
        /// own constructors, which then run their own _VCL_InitializeDefaults.
        /// </summary>
        protected CommonBinaryFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base(container, root, from_default) 
        {
        }
        
        /// <summary>
        /// The base initialization runs first and always receives true for Opened, whatever the
        /// argument is. Each pin is then disposed if present, recreated with default settings and
        /// registered.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true /*Opened*/);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
        }
        /// <summary>
        /// The finalizer path calls Dispose with false as the disposing flag.
        /// </summary>
        ~CommonBinaryFilter()
        {
            this.Dispose(false);
        }
        /// <summary>
        /// Each pin is removed from OpenWire before it is disposed, and the fields are cleared
        /// before the base cleanup runs last.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            OpenWire.Proxy.Pin.OWPinDeleted(this.OutputPin);
            this.OutputPin.Dispose();
            OpenWire.Proxy.Pin.OWPinDeleted(this.InputPin);
            this.InputPin.Dispose();
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Same pin lifecycle as CommonBinaryFilter: one SourcePin and one SinkPin, owned, registered
    /// and disposed by this class.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for Complex data filters.")]
    public class CommonComplexFilter : CommonFilter
    {
        /// <summary>
        /// Maps the native class name to this managed type in TGlobalMap.
        /// </summary>
        static CommonComplexFilter()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCommonComplexFilter", "Ixvotix.SignalLab.CommonComplexFilter");
        }
        /// <summary>
        /// Empty; calling it forces the static constructor to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Complex output pin of the filter.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return this.__m_VCL_OutputPin;
            }
            set
            {
                // The old pin is kept so it can be disposed after the replacement has been built
                // from value and registered.
                OpenWire.Proxy.SourcePin obj = this.OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
                this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
                obj.Dispose();
            }
        }

        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [System.ComponentModel.Description("The Complex input pin of the filter.")]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return this.__m_VCL_InputPin;
            }
            set
            {
                // Same order as the output pin setter, applied to the sink pin.
                OpenWire.Proxy.SinkPin obj = this.InputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
                this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
                obj.Dispose();
            }
        }
        /// <summary>
        /// Registers both pins of this class before the base class registers its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
            OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
            base._VCL_RegisterPins();
        }
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted(this.OutputPin);
            OpenWire.Proxy.Pin.OWPinDeleted(this.InputPin);
            base._VCL_UnRegisterPins();
        }
        public CommonComplexFilter(): base(null /*container*/, null /*root*/, true /*from_default*/)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        /// <summary>
        /// m_InUpdate is raised only around default initialization; a non-null root sets
        /// FormInitSection.
        /// </summary>
        public CommonComplexFilter(System.ComponentModel.IComponent root): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public CommonComplexFilter(System.ComponentModel.IContainer container): base(container, null /*root*/, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(container, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public CommonComplexFilter(bool FormInitSection): base(null /*container*/, null /*root*/, false /*from_default*/) 
        {
            this._VCL_InitializeDefaults(FormInitSection, false /*Opened*/);
        }
        
        /// <summary>
        /// Raises m_InLayerUpdate and takes FormInitSection from whether root is non-null, ignoring
        /// the boolean argument.
        /// </summary>
        public CommonComplexFilter(System.ComponentModel.IComponent root, bool FormInitSection): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InLayerUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InLayerUpdate -= 1;
        }
        
        protected CommonComplexFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base(container, root, from_default) 
        {
        }
        
        /// <summary>
        /// The base is initialized with Opened true, and then both pins are rebuilt with defaults
        /// and registered.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true /*Opened*/);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
            this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(this.OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
            this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister(this.InputPin);
        }
        ~CommonComplexFilter()
        {
            this.Dispose(false);
        }
        /// <summary>
        /// Deletes and disposes each pin, clears both fields, and then lets the base clean up.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            OpenWire.Proxy.Pin.OWPinDeleted(this.OutputPin);
            this.OutputPin.Dispose();
            OpenWire.Proxy.Pin.OWPinDeleted(this.InputPin);
            this.InputPin.Dispose();
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref this.__m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref this.__m_VCL_InputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Routes a native event to the managed callback. The native side is given a function pointer
    /// to StaticDispatch and a GCHandle pointer to this object. StaticDispatch uses that pointer to
    /// find this object and raises mCallBack through Dispatch.
    /// </summary>
    public abstract class _TLPGlowUpdateNotifyEvent_EventHandler_: Vcl._VCLBasicEventHandler_<GlowUpdateNotifyEvent>
    {
        /// <summary>
        /// Matches the native callback signature. The second pointer is the GCHandle of the handler
        /// object; StaticDispatch does not read the first one.
        /// </summary>
        protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__);
        
        /// <summary>
        /// Keeping the delegate in a field stops the garbage collector from reclaiming it while
        /// native code may still call it. A null value means no registration has been made yet.
        /// </summary>
        private CallbackDelegateType m_Delegate;
        /// <summary>
        /// Derived classes perform the actual native registration of the callback for the given
        /// handle.
        /// </summary>
        protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);
        public _TLPGlowUpdateNotifyEvent_EventHandler_(System.Object aOwner): base(aOwner)
        {
        }
        
        /// <summary>
        /// Raises the callback with the owner as sender and a new, empty EventArgs.
        /// </summary>
        private void Dispatch()
        {
            this.mCallBack(this.mOwner, new System.EventArgs());
        }
        /// <summary>
        /// The GCHandle target must be an instance of this class, as AddReffInt allocates it; any
        /// other target would make the cast throw.
        /// </summary>
        private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__)
        {
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__);
			_TLPGlowUpdateNotifyEvent_EventHandler_ intfval = (_TLPGlowUpdateNotifyEvent_EventHandler_)(gch.Target);
			intfval.Dispatch();
		}
        /// <summary>
        /// Clearing the delegate lets the next AddReffInt call register again.
        /// </summary>
        protected override void IntClearDelegate()
        {
            this.m_Delegate = null;
        }
        /// <summary>
        /// Registers at most once per delegate: it does nothing when a delegate already exists or
        /// when the handle is zero. With a zero handle m_Delegate stays null, so a later call with
        /// a real handle can still register.
        /// </summary>
        protected override void AddReffInt(System.IntPtr aHandle)
        {
            if (System.Object.ReferenceEquals(this.m_Delegate, null))
            {
                if (aHandle != System.IntPtr.Zero)
                {
                    this.m_Delegate = new CallbackDelegateType(StaticDispatch);
                    // GCHandle.Alloc(object) creates a Normal handle, which keeps this object
                    // reachable until the handle is freed, so the pointer stays valid for
                    // callbacks.
                    System.IntPtr __local_Instance__ = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(this);
                    this.RegisterDelegate(aHandle, this.m_Delegate, __local_Instance__);
                }
            }
        }
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Thin property base: each constructor forwards to VclProperty unchanged, and the only thing
    /// added is the name registration.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base abstract class for control properties.")]
    public class ControlProperty : Vcl.VclProperty
    {
        /// <summary>
        /// Records the native class name for this type in TGlobalMap.
        /// </summary>
        static ControlProperty()
        {
            Vcl.TGlobalMap.RegisterVclName("TLPControlProperty", "Ixvotix.SignalLab.ControlProperty");
        }
        public static void ____ForceInit____()
        {
        }
        public ControlProperty(): base()
        {
        }
        
        public ControlProperty(Vcl.IVclContainer container): base(container)
        {
        }
        
        public ControlProperty(Vcl.IVclContainer container, System.String property_name): base(container, property_name)
        {
        }
        
        /// <summary>
        /// Forwards the other instance to the base together with the container and property name.
        /// </summary>
        public ControlProperty(Vcl.IVclContainer container, System.String property_name, ControlProperty other): base(container, property_name, other)
        {
        }
        
        /// <summary>
        /// These overloads wrap an existing native handle rather than a property name.
        /// </summary>
        public ControlProperty(Vcl.IVclContainer container, System.IntPtr handle): base(container, handle)
        {
        }
        
        public ControlProperty(Vcl.IVclContainer container, System.IntPtr handle, ControlProperty other): base(container, handle, other)
        {
        }
        
        public ControlProperty(System.IntPtr handle): base(handle)
        {
        }
        
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Collection item base that exposes Index. Index is held in private temporary storage while
    /// there is no native handle and is pushed to the native object once one exists.
    /// </summary>
    [System.ComponentModel.Description("Base abstract class for control collections.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class CustomControlItem : CustomControl
    {
        static CustomControlItem()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLCustomControlItem", "Ixvotix.SignalLab.CustomControlItem");
        }
        public static void ____ForceInit____()
        {
        }
        /// <summary>
        /// When this is non-null, Index reads and writes use it instead of native calls; when it is
        /// null, they go to the native handle.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage()
        {
            return (__VCL_TMP_Storage__  != null);
        }
        /// <summary>
        /// Creates empty storage if none exists; Index is not read from the native object here,
        /// unlike Transparent in TransparentControl.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
            {
				__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
                this.__VCL_TMP_Storage__ =tmp_storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Only acts when there is both a handle and storage. The field is cleared before Index is
        /// assigned, so the assignment takes the native path in the setter instead of going back
        /// into storage. The base is called in every case.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr handle = this.Get_Own_Handle();
            if (handle != System.IntPtr.Zero)
            {
                if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null) == false)
                {
                    __T_VCL_TMP_STORAGE__ tmp_storage = this.__VCL_TMP_Storage__;
                    this.__VCL_TMP_Storage__ = null;
                    // An Index that was never assigned is skipped, so the native value is kept.
                    if (tmp_storage.Index.IsAssigned())
                        this.Index = tmp_storage.Index.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Returns the Index of the component item in the collection.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 Index
        {
            get
            {
                return __VCL_Getter_Index( 0);
            }
            set
            {
                // The two nested ifs create storage only when there is no handle and no storage
                // yet. A value therefore goes to storage whenever storage exists, and to the
                // native setter only when storage is null. Assigning 3 before a handle exists
                // stores 3; after VCL_PopulateFromStorage, the same assignment goes to the native
                // object.
                if (this.Get_Own_Handle() == System.IntPtr.Zero)
                if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null) == false)
					this.__VCL_TMP_Storage__.Index.Set(value);
				else
					Ixvotix.SignalLab.LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index(this.Get_Own_Handle(), value);
            }
        }
		/// <summary>
		/// Lookup order is storage first, then the native handle, then the default; the Index
		/// getter passes 0 as the default.
		/// </summary>
		protected int __VCL_Getter_Index(int _default_value_)
		{
			if (!object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
				return this.__VCL_TMP_Storage__.Index.Get();
			else if (this.Get_Own_Handle() != System.IntPtr.Zero)
				return Ixvotix.SignalLab.LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index(this.Get_Own_Handle());
			else 
				return _default_value_;
		}
        /// <summary>
        /// Reads come from the base; writes go through __VCL_SetBinaryDataProperty.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }
            set
            {
                __VCL_SetBinaryDataProperty( value);
            }
        }
        /// <summary>
        /// Asks the native object directly with the own handle; temporary storage is not consulted.
        /// </summary>
        public virtual System.Boolean GetHasEnable()
        {
            return Ixvotix.SignalLab.LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable(this.Get_Own_Handle());
        }
        /// <summary>
        /// Also a direct native query that ignores storage.
        /// </summary>
        public virtual System.Boolean GetCanDisable()
        {
            return Ixvotix.SignalLab.LocalImports.CustomControlItem.SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable(this.Get_Own_Handle());
        }
        /// <summary>
        /// Dropping storage discards any Index value that has not yet been pushed to the native
        /// object.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        public CustomControlItem(): base(null /*container*/, null /*root*/, true /*from_default*/)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        public CustomControlItem(System.ComponentModel.IComponent root): base(null /*container*/, root, false /*from_default*/) 
        {
            // A non-null root sets FormInitSection, and m_InUpdate is raised only during
            // initialization.
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public CustomControlItem(System.ComponentModel.IContainer container): base(container, null /*root*/, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(container, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public CustomControlItem(bool FormInitSection): base(null /*container*/, null /*root*/, false /*from_default*/) 
        {
            this._VCL_InitializeDefaults(FormInitSection, false /*Opened*/);
        }
        
        public CustomControlItem(System.ComponentModel.IComponent root, bool FormInitSection): base(null /*container*/, root, false /*from_default*/) 
        {
            // Uses m_InLayerUpdate and takes FormInitSection from root, not from the argument.
            this.m_InLayerUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InLayerUpdate -= 1;
        }
        
        protected CustomControlItem(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base(container, root, from_default) 
        {
        }
        
		/// <summary>
		/// One slot per cached property; VclTmpStorage reports through IsAssigned whether a value
		/// was ever set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ 
		{       
			public Vcl.VclTmpStorage<System.Int32> Index;
		}
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Adds no members of its own beyond constructors and name registration; Index and the storage
    /// handling come from CustomControlItem.
    /// </summary>
    [System.ComponentModel.Description("Base abstract class for control draw collection items.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class ControlDrawLayer : CustomControlItem
    {
        static ControlDrawLayer()
        {
            // Maps this type's native class name in TGlobalMap.
            Vcl.TGlobalMap.RegisterVclName("TLPControlDrawLayer", "Ixvotix.SignalLab.ControlDrawLayer");
        }
        public static void ____ForceInit____()
        {
        }
        public ControlDrawLayer(): base(null /*container*/, null /*root*/, true /*from_default*/)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        public ControlDrawLayer(System.ComponentModel.IComponent root): base(null /*container*/, root, false /*from_default*/) 
        {
            // Same constructor pattern as its base: FormInitSection is derived from root, and
            // m_InUpdate is raised only during initialization.
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public ControlDrawLayer(System.ComponentModel.IContainer container): base(container, null /*root*/, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(container, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public ControlDrawLayer(bool FormInitSection): base(null /*container*/, null /*root*/, false /*from_default*/) 
        {
            this._VCL_InitializeDefaults(FormInitSection, false /*Opened*/);
        }
        
        public ControlDrawLayer(System.ComponentModel.IComponent root, bool FormInitSection): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InLayerUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InLayerUpdate -= 1;
        }
        
        protected ControlDrawLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base(container, root, from_default) 
        {
        }
        
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Adds Transparent and SetTransparentBackground, and Transparent is cached the same way Index
    /// is. Its storage is separate from CustomControlItem's private storage, and each override
    /// calls the base, so both levels fill and flush their own values.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Base class for LabPacks transparent controls.")]
    public class TransparentControl : ControlDrawLayer
    {
        static TransparentControl()
        {
            Vcl.TGlobalMap.RegisterVclName("TLPTransparentControl", "Ixvotix.SignalLab.TransparentControl");
        }
        public static void ____ForceInit____()
        {
        }
        /// <summary>
        /// Cache for Transparent only; Index stays in the base class's own storage.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage()
        {
            return (__VCL_TMP_Storage__  != null);
        }
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
            {
				__T_VCL_TMP_STORAGE__ tmp_storage = new __T_VCL_TMP_STORAGE__();
				// Captures the current native Transparent value so that it survives while storage
				// is active. The read happens before the field is set, so the getter still goes to
				// the native object.
				if (this.Get_Own_Handle() != System.IntPtr.Zero)
					tmp_storage.Transparent.Set(this.Transparent);
                this.__VCL_TMP_Storage__ =tmp_storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Same order as in CustomControlItem: clear the field, assign through the setter so the
        /// value reaches the native object, then call the base.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr handle = this.Get_Own_Handle();
            if (handle != System.IntPtr.Zero)
            {
                if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null) == false)
                {
                    __T_VCL_TMP_STORAGE__ tmp_storage = this.__VCL_TMP_Storage__;
                    this.__VCL_TMP_Storage__ = null;
                    if (tmp_storage.Transparent.IsAssigned())
                    this.Transparent = tmp_storage.Transparent.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Specifies if the component will be transparent.")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual System.Boolean Transparent
        {
            get
            {
                return __VCL_Getter_Transparent( false);
            }
            set
            {
                // Storage is created only without a handle; the native setter runs only when
                // storage is null.
                if (this.Get_Own_Handle() == System.IntPtr.Zero)
                if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if (object.ReferenceEquals(this.__VCL_TMP_Storage__, null) == false)
					this.__VCL_TMP_Storage__.Transparent.Set(value);
				else
					Ixvotix.SignalLab.LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent(this.Get_Own_Handle(), value);
            }
        }
		/// <summary>
		/// Storage first, then the native handle, then the default, which is false from the
		/// property getter.
		/// </summary>
		protected bool __VCL_Getter_Transparent(bool _default_value_)
		{
			if (!object.ReferenceEquals(this.__VCL_TMP_Storage__, null))
				return this.__VCL_TMP_Storage__.Transparent.Get();
			else if (this.Get_Own_Handle() != System.IntPtr.Zero)
				return Ixvotix.SignalLab.LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent(this.Get_Own_Handle());
			else 
				return _default_value_;
		}
        /// <summary>
        /// A null bitmap throws before any native call. GetHbitmap creates a new GDI bitmap handle,
        /// which is passed by ref to the native method and released with DeleteObject afterwards.
        /// </summary>
        public void SetTransparentBackground(System.Drawing.Bitmap ABitmap)
        {
            System.IntPtr local____Param__ABitmap_Vcl_Handle = ((System.IntPtr)ABitmap.GetHbitmap());
            Ixvotix.SignalLab.LocalImports.TransparentControl.LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap(this.Get_Own_Handle(),  ref  local____Param__ABitmap_Vcl_Handle);
            Vcl.Imports.DeleteObject(local____Param__ABitmap_Vcl_Handle);
        }
        /// <summary>
        /// Discards any Transparent value not yet pushed to the native object, then the base clears
        /// its own storage.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        public TransparentControl(): base(null /*container*/, null /*root*/, true /*from_default*/)
        {
            this._VCL_InitializeDefaults(false, false);
        }
        
        public TransparentControl(System.ComponentModel.IComponent root): base(null /*container*/, root, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public TransparentControl(System.ComponentModel.IContainer container): base(container, null /*root*/, false /*from_default*/) 
        {
            this.m_InUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(container, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InUpdate -= 1;
        }
        
        public TransparentControl(bool FormInitSection): base(null /*container*/, null /*root*/, false /*from_default*/) 
        {
            this._VCL_InitializeDefaults(FormInitSection, false /*Opened*/);
        }
        
        public TransparentControl(System.ComponentModel.IComponent root, bool FormInitSection): base(null /*container*/, root, false /*from_default*/) 
        {
            // Raises m_InLayerUpdate; FormInitSection follows root, not the boolean argument.
            this.m_InLayerUpdate += 1;
            this._VCL_InitializeDefaults(object.ReferenceEquals(root, null) == false /*FormInitSection*/, false /*Opened*/);
            this.m_InLayerUpdate -= 1;
        }
        
        protected TransparentControl(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default): base(container, root, from_default) 
        {
        }
        
		/// <summary>
		/// VclTmpStorage tracks whether Transparent was ever assigned, so unassigned values are not
		/// written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__ 
		{       
			public Vcl.VclTmpStorage<System.Boolean> Transparent;
		}
    }
}
namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Native entry points for TransparentControl; each takes the native instance handle first.
    /// SetLastError lets Marshal.GetLastWin32Error read the error code after a call.
    /// </summary>
    class TransparentControl
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
        public static extern System.Boolean LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
        public static extern void LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent(System.IntPtr _Instance, System.Boolean _Value);
        /// <summary>
        /// The bitmap handle is passed by reference, matching the ref local in
        /// SetTransparentBackground.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
        public static extern void LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap(System.IntPtr _Instance, ref System.IntPtr ABitmap);
    }
}
namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Plain pair of doubles with no arithmetic of its own.
    /// </summary>
    public struct RealComplex
    {
        public System.Double Real;
        public System.Double Imaginary;
        /// <summary>
        /// Fills both fields of an uninitialized local, which C# requires before the value can be
        /// returned; FromValues(1.5, -2) gives Real 1.5 and Imaginary -2.
        /// </summary>
        public static RealComplex FromValues(System.Double AReal, System.Double AImaginary)
        {
            Ixvotix.SignalLab.RealComplex value;
            value.Real= AReal;
            value.Imaginary= AImaginary;
            return value;
        }
        
    }
}
