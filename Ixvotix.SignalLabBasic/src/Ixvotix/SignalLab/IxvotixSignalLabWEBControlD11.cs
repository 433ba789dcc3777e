/*
 * Wraps native colour-entry and element-size objects so that designers and code can read and write
 * their settings before and after a native instance exists. While a wrapper has no native handle
 * it keeps a private temporary storage object: setters write into it and getters read from it.
 * Once a handle exists and the storage is gone, every read and write goes straight through a
 * P/Invoke call into the native package. VCL_PopulateStorage snapshots native values into storage,
 * and VCL_PopulateFromStorage pushes stored values back into the native object and drops the
 * storage, so the two bracket any period without a live native object. ColorItems builds ColorItem
 * instances through its CreateInstance overrides, and Element2DSize owns two ElementSize children
 * whose creation, replacement and disposal it controls.
 */
namespace Ixvotix.SignalLab {
  [System.ComponentModel.Description("Color collection item.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class ColorItem : GPColorItem {
    static ColorItem() {
      // Pairs the native class name with this wrapper's full managed name in the global map; as a
      // static constructor it runs exactly once, before the type is first used.
      Vcl.TGlobalMap.RegisterVclName("TULColorItem", "Ixvotix.SignalLab.ColorItem");
    }
    /// <summary>
    /// Empty on purpose: calling any static member of a class makes the runtime run its static
    /// constructor first, so calling this forces the name registration above to happen now.
    /// </summary>
    public static void ____ForceInit____() {
    }
    /// <summary>
    /// Non-null means the values live in managed storage instead of the native object. Getters and
    /// setters test this field before the handle, so while storage exists it wins even if a handle
    /// is also present.
    /// </summary>
    private ColorItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// Reports storage mode; _VCL_InitMembers of child objects calls this on their container to
    /// decide whether the child also starts out buffering its values.
    /// </summary>
    public override bool Get_Has_Storage() {
      bool RESVALUE__;
      RESVALUE__ = !((object)__VCL_TMP_Storage__ == null);
      return RESVALUE__;
    }
    public override void VCL_PopulateStorage(bool InvalidateHandle) {
      // An existing storage object is kept as it is, so calling this twice never overwrites
      // buffered values with native ones.
      if (__VCL_TMP_Storage__ == null) {
        ColorItem.__T_VCL_TMP_STORAGE__ NEW_VALUE = new ColorItem.__T_VCL_TMP_STORAGE__();
        // The values are read while the field is still null, so the getters take the native path;
        // assigning NEW_VALUE to the field before these reads would make them read the empty
        // storage instead.
        System.IntPtr LH = Get_Own_Handle();
        if (LH != System.IntPtr.Zero) {
          NEW_VALUE.Discrete.Set(this.Discrete);
          NEW_VALUE.Range.Set(this.Range);
        }
        // Without a handle the new storage holds no assigned entries, and getters that follow
        // return whatever an unassigned entry yields rather than the defaults.
        __VCL_TMP_Storage__ = NEW_VALUE;
      }
      // The base class gets its turn only after this level has captured its own values.
      base.VCL_PopulateStorage(InvalidateHandle);
    }
    public override void VCL_PopulateFromStorage() {
      // With no handle there is nowhere to push to, so the storage is left untouched and the
      // values stay buffered for a later call.
      System.IntPtr LH = Get_Own_Handle();
      if (LH != System.IntPtr.Zero) {
        if (__VCL_TMP_Storage__ != null) {
          ColorItem.__T_VCL_TMP_STORAGE__ LOC_TMP_STORAGE = __VCL_TMP_Storage__;
          // Clearing the field first is what routes the property setters below to the native
          // object; if it stayed set, they would write straight back into the same storage.
          __VCL_TMP_Storage__ = null;
          // Only entries that were actually set are pushed, so properties never touched keep the
          // native object's own values.
          if (LOC_TMP_STORAGE.Discrete.IsAssigned())
            this.Discrete = LOC_TMP_STORAGE.Discrete.Get();
          if (LOC_TMP_STORAGE.Range.IsAssigned())
            this.Range = LOC_TMP_STORAGE.Range.Get();
        }
      }
      base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Lookup order is storage, then native object, then the caller's fallback. For example, with
    /// no storage and a zero handle the Discrete getter gets back the false it passed in.
    /// </summary>
    protected bool __VCL_Getter_Discrete(bool _default_value_) {
      bool RESVALUE__;
      if (__VCL_TMP_Storage__ != null)
        return __VCL_TMP_Storage__.Discrete.Get();
      else if (Get_Own_Handle() != System.IntPtr.Zero)
        return Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_GetProperty_o_Discrete(Get_Own_Handle());
      else
        RESVALUE__ = _default_value_;
      return RESVALUE__;
    }
    /// <summary>
    /// DefaultValue(false) matches the fallback the getter passes, so the designer treats false as
    /// unchanged and does not serialize it.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies if the color is discrete.")]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual bool Discrete {
      get {
        return __VCL_Getter_Discrete(false);
      }
      set {
        // With no handle, the setter creates storage on demand so the value is not lost. With a
        // handle, it writes to the native object only when no storage exists; otherwise the value
        // waits for VCL_PopulateFromStorage.
        if (Get_Own_Handle() == System.IntPtr.Zero) {
          if (__VCL_TMP_Storage__ == null)
            __VCL_TMP_Storage__ = new ColorItem.__T_VCL_TMP_STORAGE__();
        }
        if (__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Discrete.Set(value);
        else
          Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_SetProperty_o_Discrete(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// Same three-step lookup as Discrete; the Range getter passes 0 as its fallback.
    /// </summary>
    protected float __VCL_Getter_Range(float _default_value_) {
      float RESVALUE__;
      if (__VCL_TMP_Storage__ != null)
        return __VCL_TMP_Storage__.Range.Get();
      else if (Get_Own_Handle() != System.IntPtr.Zero)
        return Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_GetProperty_o_Range(Get_Own_Handle());
      else
        RESVALUE__ = _default_value_;
      return RESVALUE__;
    }
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Description("Specifies the range for the color.")]
    [System.ComponentModel.Browsable(true)]
    public virtual float Range {
      get {
        return __VCL_Getter_Range(0);
      }
      set {
        // Same routing as the Discrete setter: buffer when there is no handle or when storage
        // already exists, and call the native setter otherwise.
        if (Get_Own_Handle() == System.IntPtr.Zero) {
          if (__VCL_TMP_Storage__ == null)
            __VCL_TMP_Storage__ = new ColorItem.__T_VCL_TMP_STORAGE__();
        }
        if (__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Range.Set(value);
        else
          Ixvotix.SignalLab.LocalImports.ColorItem.ULBasicControl_o_TULColorItem_o_SetProperty_o_Range(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// Drops buffered values without pushing them anywhere; afterwards the getters read the native
    /// object, or return their fallbacks if there is no handle.
    /// </summary>
    public override void VCL_DestroyIntStorge() {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorge();
    }
    private void _VCL_InitMembers(Vcl.IVclContainer container, ColorItem other) {
      // A child created under a container that is buffering also buffers, so the copies below land
      // in storage instead of reaching the native object early.
      if (container != null) {
        if (container.Get_Has_Storage())
          __VCL_TMP_Storage__ = new ColorItem.__T_VCL_TMP_STORAGE__();
      }
      if (other != null) {
        // When the source is buffering, only its assigned entries are copied, so unset entries in
        // the source do not overwrite this object's values.
        if (other.__VCL_TMP_Storage__ != null) {
          if (other.__VCL_TMP_Storage__.Discrete.IsAssigned())
            Discrete = other.__VCL_TMP_Storage__.Discrete.Get();
          if (other.__VCL_TMP_Storage__.Range.IsAssigned())
            Range = other.__VCL_TMP_Storage__.Range.Get();
        }
        else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero) {
          Discrete = other.Discrete;
          Range = other.Range;
        }
      }
    }
    public ColorItem() : base() {
      // A parameterless instance has no handle, so it starts in storage mode and every value stays
      // managed until VCL_PopulateFromStorage runs with a handle.
      __VCL_TMP_Storage__ = new ColorItem.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// Storage is created here only if the container is buffering; otherwise the first setter
    /// creates it while the handle is still zero.
    /// </summary>
    public ColorItem(Vcl.IVclContainer container) : base(container) {
      _VCL_InitMembers(container, null);
    }
    public ColorItem(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
      _VCL_InitMembers(container, null);
    }
    /// <summary>
    /// The source is handed to the base constructor for the inherited state and then to
    /// _VCL_InitMembers for Discrete and Range.
    /// </summary>
    public ColorItem(Vcl.IVclContainer container, string property_name, ColorItem other) : base(container, property_name, (GPColorItem)other) {
      _VCL_InitMembers(container, other);
    }
    public ColorItem(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
      _VCL_InitMembers(container, null);
    }
    public ColorItem(Vcl.IVclContainer container, System.IntPtr handle, ColorItem other) : base(container, handle, (GPColorItem)other) {
      _VCL_InitMembers(container, other);
    }
    /// <summary>
    /// Wraps an existing native object with no storage, so reads and writes go straight to the
    /// native side from the start.
    /// </summary>
    public ColorItem(System.IntPtr handle) : base(handle) {
      _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// Holds one VclTmpStorage per property. The IsAssigned flag on each entry lets the populate
    /// and copy paths tell a value that was set apart from one never touched.
    /// </summary>
    sealed class __T_VCL_TMP_STORAGE__ {
      public Vcl.VclTmpStorage<bool> Discrete;
      public Vcl.VclTmpStorage<float> Range;
    }
  }
}
namespace Ixvotix.SignalLab.LocalImports {
  /// <summary>
  /// Each entry point takes the native instance handle as its first argument. SetLastError=true
  /// makes the runtime capture the native last-error value after every call, and bool uses the
  /// default four-byte BOOL marshalling.
  /// </summary>
  sealed class ColorItem {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULColorItem_o_GetProperty_o_Discrete", SetLastError=true)]
    public extern static bool ULBasicControl_o_TULColorItem_o_GetProperty_o_Discrete(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULColorItem_o_SetProperty_o_Discrete", SetLastError=true)]
    public extern static void ULBasicControl_o_TULColorItem_o_SetProperty_o_Discrete(System.IntPtr _Instance, bool _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULColorItem_o_GetProperty_o_Range", SetLastError=true)]
    public extern static float ULBasicControl_o_TULColorItem_o_GetProperty_o_Range(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULColorItem_o_SetProperty_o_Range", SetLastError=true)]
    public extern static void ULBasicControl_o_TULColorItem_o_SetProperty_o_Range(System.IntPtr _Instance, float _Value);
  }
}
namespace Ixvotix.SignalLab {
  /// <summary>
  /// Generic collection base whose item type must be a VclCollectionItem with a public
  /// parameterless constructor; every constructor only forwards to GPBasicColorItems.
  /// </summary>
  public class BasicColorItems<_TMP_TYPE_> : GPBasicColorItems<_TMP_TYPE_> where _TMP_TYPE_ : Vcl.VclCollectionItem, new() {
    public BasicColorItems() : base() {
    }
    public BasicColorItems(Vcl.IVclContainer container) : base(container) {
    }
    public BasicColorItems(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
    }
    public BasicColorItems(Vcl.IVclContainer container, string property_name, BasicColorItems<_TMP_TYPE_> other) : base(container, property_name, (GPBasicColorItems<_TMP_TYPE_>)other) {
    }
    public BasicColorItems(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
    }
    public BasicColorItems(Vcl.IVclContainer container, System.IntPtr handle, BasicColorItems<_TMP_TYPE_> other) : base(container, handle, (GPBasicColorItems<_TMP_TYPE_>)other) {
    }
    public BasicColorItems(System.IntPtr handle) : base(handle) {
    }
  }
}
namespace Ixvotix.SignalLab {
  [System.ComponentModel.Editor("ColorItemsCollectionEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
  public class ColorItems : BasicColorItems<ColorItem> {
    static ColorItems() {
      // Registers the native collection name once, before the type is first used, in the same way
      // as ColorItem.
      Vcl.TGlobalMap.RegisterVclName("TULColorItems", "Ixvotix.SignalLab.ColorItems");
    }
    public static void ____ForceInit____() {
    }
    /// <summary>
    /// Factory overrides hand the generic base a concrete ColorItem for each construction route.
    /// The no-argument form yields an item that buffers in storage, and the handle form yields one
    /// that talks to its native object directly.
    /// </summary>
    protected override ColorItem CreateInstance() {
      ColorItem RESVALUE__;
      RESVALUE__ = new ColorItem();
      return RESVALUE__;
    }
    protected override ColorItem CreateInstance(System.IntPtr CollectionItem) {
      ColorItem RESVALUE__;
      RESVALUE__ = new ColorItem(CollectionItem);
      return RESVALUE__;
    }
    /// <summary>
    /// Builds the item through ColorItem's copy constructor, so Discrete and Range are copied from
    /// other under the rules in _VCL_InitMembers.
    /// </summary>
    protected override ColorItem CreateInstance(Vcl.IVclContainer container, string property_name, ColorItem other) {
      ColorItem RESVALUE__;
      RESVALUE__ = new ColorItem(container, property_name, other);
      return RESVALUE__;
    }
    protected override ColorItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, ColorItem other) {
      ColorItem RESVALUE__;
      RESVALUE__ = new ColorItem(container, handle, other);
      return RESVALUE__;
    }
    /// <summary>
    /// Typed indexer over the base's GetItem and SetItem, so callers get ColorItem without casting.
    /// </summary>
    public ColorItem this[int index] {
      get {
        return GetItem(index);
      }
      set {
        SetItem(index, value);
      }
    }
    /// <summary>
    /// Internal typed pass-through to the base IntAdd, returning the new item as a ColorItem.
    /// </summary>
    internal ColorItem IntAdd() {
      ColorItem RESVALUE__;
      RESVALUE__ = base.IntAdd();
      return RESVALUE__;
    }
    public void Insert(int index, ColorItem value) {
      base.Insert(index, value);
    }
    /// <summary>
    /// Override kept only to forward to the base; the count form returns nothing, unlike Add()
    /// below.
    /// </summary>
    public override void Add(int count) {
      base.Add(count);
    }
    public ColorItem Add() {
      ColorItem RESVALUE__;
      RESVALUE__ = base.Add();
      return RESVALUE__;
    }
    public void Add(ColorItem value) {
      base.Add(value);
    }
    public void AddRange(ColorItem[] value) {
      base.AddRange(value);
    }
    public void Remove(ColorItem value) {
      base.Remove(value);
    }
    public void Remove(int index) {
      base.Remove(index);
    }
    public int IndexOf(ColorItem value) {
      int RESVALUE__;
      // Searches the base List directly and returns its position for the given item.
      RESVALUE__ = List.IndexOf(value);
      return RESVALUE__;
    }
    public ColorItems() : base() {
    }
    public ColorItems(Vcl.IVclContainer container) : base(container) {
    }
    public ColorItems(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
    }
    public ColorItems(Vcl.IVclContainer container, string property_name, ColorItems other) : base(container, property_name, (BasicColorItems<ColorItem>)other) {
    }
    public ColorItems(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
    }
    public ColorItems(Vcl.IVclContainer container, System.IntPtr handle, ColorItems other) : base(container, handle, (BasicColorItems<ColorItem>)other) {
    }
    public ColorItems(System.IntPtr handle) : base(handle) {
    }
  }
}
namespace Ixvotix.SignalLab {
  /// <summary>
  /// Adds nothing beyond its native name registration and constructors that forward to
  /// ControlProperty; ElementSize and Element2DSize both derive from it.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base abstract class for control properties.")]
  public class BasicControlProperty : ControlProperty {
    static BasicControlProperty() {
      Vcl.TGlobalMap.RegisterVclName("TULBasicControlProperty", "Ixvotix.SignalLab.BasicControlProperty");
    }
    public static void ____ForceInit____() {
    }
    public BasicControlProperty() : base() {
    }
    public BasicControlProperty(Vcl.IVclContainer container) : base(container) {
    }
    public BasicControlProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
    }
    public BasicControlProperty(Vcl.IVclContainer container, string property_name, BasicControlProperty other) : base(container, property_name, (ControlProperty)other) {
    }
    public BasicControlProperty(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
    }
    public BasicControlProperty(Vcl.IVclContainer container, System.IntPtr handle, BasicControlProperty other) : base(container, handle, (ControlProperty)other) {
    }
    public BasicControlProperty(System.IntPtr handle) : base(handle) {
    }
  }
  /// <summary>
  /// Same buffering scheme as ColorItem, applied to a float Value and a bool Proportional, plus a
  /// native calculation method Get.
  /// </summary>
  [System.ComponentModel.Description("Control element size properties class.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class ElementSize : BasicControlProperty {
    static ElementSize() {
      Vcl.TGlobalMap.RegisterVclName("TULElementSize", "Ixvotix.SignalLab.ElementSize");
    }
    public static void ____ForceInit____() {
    }
    /// <summary>
    /// Non-null means Value and Proportional are buffered; getters and setters check this before
    /// the handle.
    /// </summary>
    private ElementSize.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    public override bool Get_Has_Storage() {
      bool RESVALUE__;
      RESVALUE__ = !((object)__VCL_TMP_Storage__ == null);
      return RESVALUE__;
    }
    public override void VCL_PopulateStorage(bool InvalidateHandle) {
      if (__VCL_TMP_Storage__ == null) {
        ElementSize.__T_VCL_TMP_STORAGE__ NEW_VALUE = new ElementSize.__T_VCL_TMP_STORAGE__();
        System.IntPtr LH = Get_Own_Handle();
        if (LH != System.IntPtr.Zero) {
          // Read before NEW_VALUE is stored in the field, so these getters fetch the native values
          // rather than the empty storage.
          NEW_VALUE.Value.Set(this.Value);
          NEW_VALUE.Proportional.Set(this.Proportional);
        }
        __VCL_TMP_Storage__ = NEW_VALUE;
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }
    public override void VCL_PopulateFromStorage() {
      System.IntPtr LH = Get_Own_Handle();
      if (LH != System.IntPtr.Zero) {
        if (__VCL_TMP_Storage__ != null) {
          ElementSize.__T_VCL_TMP_STORAGE__ LOC_TMP_STORAGE = __VCL_TMP_Storage__;
          // Detaching the storage before the assignments sends the setters to the native object
          // instead of back into storage.
          __VCL_TMP_Storage__ = null;
          if (LOC_TMP_STORAGE.Value.IsAssigned())
            this.Value = LOC_TMP_STORAGE.Value.Get();
          if (LOC_TMP_STORAGE.Proportional.IsAssigned())
            this.Proportional = LOC_TMP_STORAGE.Proportional.Get();
        }
      }
      base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Storage first, then the native object, then the fallback; the Value getter passes 0, so a
    /// wrapper with neither storage nor a handle reports 0.
    /// </summary>
    protected float __VCL_Getter_Value(float _default_value_) {
      float RESVALUE__;
      if (__VCL_TMP_Storage__ != null)
        return __VCL_TMP_Storage__.Value.Get();
      else if (Get_Own_Handle() != System.IntPtr.Zero)
        return Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Value(Get_Own_Handle());
      else
        RESVALUE__ = _default_value_;
      return RESVALUE__;
    }
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies the value to be used to calculate the size.")]
    [System.ComponentModel.Browsable(true)]
    public virtual float Value {
      get {
        return __VCL_Getter_Value(0);
      }
      set {
        // Buffers when there is no handle or when storage already exists; only a handle with no
        // storage reaches the native setter.
        if (Get_Own_Handle() == System.IntPtr.Zero) {
          if (__VCL_TMP_Storage__ == null)
            __VCL_TMP_Storage__ = new ElementSize.__T_VCL_TMP_STORAGE__();
        }
        if (__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Value.Set(value);
        else
          Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Value(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// The Proportional getter passes true as its fallback, so a wrapper with no storage and no
    /// handle reports true, matching its DefaultValue(true) attribute.
    /// </summary>
    protected bool __VCL_Getter_Proportional(bool _default_value_) {
      bool RESVALUE__;
      if (__VCL_TMP_Storage__ != null)
        return __VCL_TMP_Storage__.Proportional.Get();
      else if (Get_Own_Handle() != System.IntPtr.Zero)
        return Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional(Get_Own_Handle());
      else
        RESVALUE__ = _default_value_;
      return RESVALUE__;
    }
    [System.ComponentModel.Description("Specifies the if the size is Proportional or absolute.")]
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual bool Proportional {
      get {
        return __VCL_Getter_Proportional(true);
      }
      set {
        // Routing is the same as for Value: a value set before a handle exists is kept until
        // VCL_PopulateFromStorage pushes it.
        if (Get_Own_Handle() == System.IntPtr.Zero) {
          if (__VCL_TMP_Storage__ == null)
            __VCL_TMP_Storage__ = new ElementSize.__T_VCL_TMP_STORAGE__();
        }
        if (__VCL_TMP_Storage__ != null)
          __VCL_TMP_Storage__.Proportional.Set(value);
        else
          Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional(Get_Own_Handle(), value);
      }
    }
    /// <summary>
    /// Always calls the native method with the current handle and reads nothing from managed
    /// storage, so Value or Proportional still buffered there affect the result only after
    /// VCL_PopulateFromStorage has pushed them.
    /// </summary>
    public float Get(float AValue) {
      float RESVALUE__;
      RESVALUE__ = Ixvotix.SignalLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_Method_o_Get_o_Single(Get_Own_Handle(), AValue);
      return RESVALUE__;
    }
    /// <summary>
    /// Discards buffered Value and Proportional without pushing them, then lets the base class
    /// clear its own storage.
    /// </summary>
    public override void VCL_DestroyIntStorge() {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorge();
    }
    private void _VCL_InitMembers(Vcl.IVclContainer container, ElementSize other) {
      // Follows the container's storage mode, so an ElementSize owned by a buffering Element2DSize
      // buffers too.
      if (container != null) {
        if (container.Get_Has_Storage())
          __VCL_TMP_Storage__ = new ElementSize.__T_VCL_TMP_STORAGE__();
      }
      if (other != null) {
        // A buffering source contributes only the entries that were set; a source with a handle
        // and no storage is read natively through its getters.
        if (other.__VCL_TMP_Storage__ != null) {
          if (other.__VCL_TMP_Storage__.Value.IsAssigned())
            Value = other.__VCL_TMP_Storage__.Value.Get();
          if (other.__VCL_TMP_Storage__.Proportional.IsAssigned())
            Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
        }
        else if (other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero) {
          Value = other.Value;
          Proportional = other.Proportional;
        }
      }
    }
    public ElementSize() : base() {
      // With no handle, storage is created up front so that Value and Proportional set before a
      // native object exists are kept.
      __VCL_TMP_Storage__ = new ElementSize.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers(null, null);
    }
    public ElementSize(Vcl.IVclContainer container) : base(container) {
      _VCL_InitMembers(container, null);
    }
    public ElementSize(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
      _VCL_InitMembers(container, null);
    }
    public ElementSize(Vcl.IVclContainer container, string property_name, ElementSize other) : base(container, property_name, (BasicControlProperty)other) {
      _VCL_InitMembers(container, other);
    }
    public ElementSize(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
      _VCL_InitMembers(container, null);
    }
    public ElementSize(Vcl.IVclContainer container, System.IntPtr handle, ElementSize other) : base(container, handle, (BasicControlProperty)other) {
      _VCL_InitMembers(container, other);
    }
    public ElementSize(System.IntPtr handle) : base(handle) {
      _VCL_InitMembers(null, null);
    }
    /// <summary>
    /// One VclTmpStorage per property; IsAssigned gates which entries are pushed or copied.
    /// </summary>
    sealed class __T_VCL_TMP_STORAGE__ {
      public Vcl.VclTmpStorage<float> Value;
      public Vcl.VclTmpStorage<bool> Proportional;
    }
  }
}
namespace Ixvotix.SignalLab.LocalImports {
  /// <summary>
  /// Value and Proportional map to getter and setter entry points; the Get method passes its float
  /// argument through with the instance handle and returns the native result.
  /// </summary>
  sealed class ElementSize {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElementSize_o_GetProperty_o_Value", SetLastError=true)]
    public extern static float ULBasicControl_o_TULElementSize_o_GetProperty_o_Value(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElementSize_o_SetProperty_o_Value", SetLastError=true)]
    public extern static void ULBasicControl_o_TULElementSize_o_SetProperty_o_Value(System.IntPtr _Instance, float _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional", SetLastError=true)]
    public extern static bool ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional", SetLastError=true)]
    public extern static void ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional(System.IntPtr _Instance, bool _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElementSize_o_Method_o_Get_o_Single", SetLastError=true)]
    public extern static float ULBasicControl_o_TULElementSize_o_Method_o_Get_o_Single(System.IntPtr _Instance, float AValue);
  }
}
namespace Ixvotix.SignalLab {
  /// <summary>
  /// Identical to ElementSize except for the native name it registers under; every constructor
  /// forwards unchanged.
  /// </summary>
  [System.ComponentModel.Description("Control element offset size properties class.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class ElementOffsetSize : ElementSize {
    static ElementOffsetSize() {
      Vcl.TGlobalMap.RegisterVclName("TULElementOffsetSize", "Ixvotix.SignalLab.ElementOffsetSize");
    }
    public static void ____ForceInit____() {
    }
    public ElementOffsetSize() : base() {
    }
    public ElementOffsetSize(Vcl.IVclContainer container) : base(container) {
    }
    public ElementOffsetSize(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
    }
    public ElementOffsetSize(Vcl.IVclContainer container, string property_name, ElementOffsetSize other) : base(container, property_name, (ElementSize)other) {
    }
    public ElementOffsetSize(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
    }
    public ElementOffsetSize(Vcl.IVclContainer container, System.IntPtr handle, ElementOffsetSize other) : base(container, handle, (ElementSize)other) {
    }
    public ElementOffsetSize(System.IntPtr handle) : base(handle) {
    }
  }
  /// <summary>
  /// Owns two ElementSize children, Width and Height, each created with this object as its
  /// container and under its own property name.
  /// </summary>
  [System.ComponentModel.Description("Control element 2D size properties class.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class Element2DSize : BasicControlProperty {
    static Element2DSize() {
      Vcl.TGlobalMap.RegisterVclName("TULElement2DSize", "Ixvotix.SignalLab.Element2DSize");
    }
    public static void ____ForceInit____() {
    }
    /// <summary>
    /// Always replaced as a whole rather than mutated in place, so a reference read from the Width
    /// getter can go stale after the setter or VCLUpdate runs.
    /// </summary>
    ElementSize __m_VCL_Width;
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Specifies the desired width of the element.")]
    public virtual ElementSize Width {
      get {
        return __m_VCL_Width;
      }
      set {
        // The setter removes the old child from the child list and builds a copy of value before
        // disposing the old child, so the copy reads from a live object.
        System.IDisposable LOC_DISPOSED_OBJECT = __m_VCL_Width;
        Remove_VCL_Child(__m_VCL_Width);
        __m_VCL_Width = new ElementSize(this, "Width", value);
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref LOC_DISPOSED_OBJECT);
        // The passed object is disposed after its settings are copied, so callers must keep
        // working with the instance the getter returns, not the one they assigned.
        value.Dispose();
      }
    }
    ElementSize __m_VCL_Height;
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Specifies the desired height of the element.")]
    public virtual ElementSize Height {
      get {
        return __m_VCL_Height;
      }
      set {
        // Same replace, copy and dispose sequence as Width: the caller's ElementSize is consumed,
        // and the new child is built from it.
        System.IDisposable LOC_DISPOSED_OBJECT = __m_VCL_Height;
        Remove_VCL_Child(__m_VCL_Height);
        __m_VCL_Height = new ElementSize(this, "Height", value);
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref LOC_DISPOSED_OBJECT);
        value.Dispose();
      }
    }
    /// <summary>
    /// Clears the children's buffered values before its own, so no child keeps storage after its
    /// parent drops out of storage mode.
    /// </summary>
    public override void VCL_DestroyIntStorge() {
      __m_VCL_Width.VCL_DestroyIntStorge();
      __m_VCL_Height.VCL_DestroyIntStorge();
      base.VCL_DestroyIntStorge();
    }
    private void _VCL_InitMembers(Vcl.IVclContainer container, Element2DSize other) {
      // Children are created with this as their container, so each child buffers only when this
      // object's Get_Has_Storage reports true.
      if (other != null) {
        __m_VCL_Width = new ElementSize(this, "Width", other.Width);
        __m_VCL_Height = new ElementSize(this, "Height", other.Height);
      }
      else {
        // With no source, each child starts from its container's storage mode and holds no values.
        __m_VCL_Width = new ElementSize(this, "Width");
        __m_VCL_Height = new ElementSize(this, "Height");
      }
    }
    public Element2DSize() : base() {
      _VCL_InitMembers(null, null);
    }
    public Element2DSize(Vcl.IVclContainer container) : base(container) {
      _VCL_InitMembers(container, null);
    }
    public Element2DSize(Vcl.IVclContainer container, string property_name) : base(container, property_name) {
      _VCL_InitMembers(container, null);
    }
    public Element2DSize(Vcl.IVclContainer container, string property_name, Element2DSize other) : base(container, property_name, (BasicControlProperty)other) {
      _VCL_InitMembers(container, other);
    }
    public Element2DSize(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) {
      _VCL_InitMembers(container, null);
    }
    public Element2DSize(Vcl.IVclContainer container, System.IntPtr handle, Element2DSize other) : base(container, handle, (BasicControlProperty)other) {
      _VCL_InitMembers(container, other);
    }
    public Element2DSize(System.IntPtr handle) : base(handle) {
      _VCL_InitMembers(null, null);
    }
    ~Element2DSize() {
      // The finalizer passes false for disposing.
      Dispose(false);
    }
    protected override void __INT_Disposed(bool disposing) {
      // DisposeElement takes the fields by reference, so the children are released here before the
      // base class disposes itself.
      Vcl.VclProperty.DisposeElement<ElementSize>( ref __m_VCL_Width);
      Vcl.VclProperty.DisposeElement<ElementSize>( ref __m_VCL_Height);
      base.__INT_Disposed(disposing);
    }
    /// <summary>
    /// After the base update, both children are replaced by fresh ElementSize instances that copy
    /// nothing, and the old ones are disposed. Any values held only in the old children are lost,
    /// and earlier references to them now point at disposed objects.
    /// </summary>
    public override void VCLUpdate() {
      base.VCLUpdate();
      System.IDisposable LOC_DISPOSED_OBJECT = __m_VCL_Width;
      Remove_VCL_Child(__m_VCL_Width);
      __m_VCL_Width = new ElementSize(this, "Width");
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref LOC_DISPOSED_OBJECT);
      System.IDisposable LOC_DISPOSED_OBJECT1 = __m_VCL_Height;
      Remove_VCL_Child(__m_VCL_Height);
      __m_VCL_Height = new ElementSize(this, "Height");
      Vcl.VclProperty.DisposeElement<System.IDisposable>( ref LOC_DISPOSED_OBJECT1);
    }
  }
}
namespace Ixvotix.SignalLab.LocalImports {
  /// <summary>
  /// Width and Height cross to the native side as native instance handles for the child objects
  /// rather than as plain values.
  /// </summary>
  sealed class Element2DSize {
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Width", SetLastError=true)]
    public extern static System.IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Width(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Width", SetLastError=true)]
    public extern static void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Width(System.IntPtr _Instance, System.IntPtr _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Height", SetLastError=true)]
    public extern static System.IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Height(System.IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Height", SetLastError=true)]
    public extern static void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Height(System.IntPtr _Instance, System.IntPtr _Value);
  }
}
