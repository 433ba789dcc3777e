/*
 * Wraps a native queued-switch input channel as a managed collection item with three parts: value
 * properties, input-pin and queuing sub-objects, and two threshold events. Each value property
 * goes either to the native object through the P/Invoke imports below or, while no native handle
 * exists, into a private temporary store. VCL_PopulateStorage snapshots live native values into
 * that store, and VCL_PopulateFromStorage writes them back once a handle is present. The store is
 * cleared first on that return trip, so the setters then reach the native side. Event
 * subscriptions are kept in managed delegates and handed, with the handle, to per-event dispatcher
 * objects.
 */
using System;
namespace Ixvotix.AudioLab
{
  namespace LocalImports
  {
    using System;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing.Design;
    using OpenWire;
    using OpenWire.Proxy;
    using Vcl;

    /// <summary>
    /// Holds the raw native entry points for this item: property getters and setters keyed by the
    /// instance handle, plus per-event registration helpers. All imports use stdcall, Unicode
    /// strings and SetLastError.
    /// </summary>
    internal class QueuedInputItem
    {
      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern System.IntPtr ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_InputPin(System.IntPtr _Instance);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern System.IntPtr ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_Queuing(System.IntPtr _Instance);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_Queuing(System.IntPtr _Instance, System.IntPtr _Value);

      /// <summary>
      /// The native Active flag is marshalled with the default bool marshalling of P/Invoke, not as
      /// a single byte.
      /// </summary>
      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern bool ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_Active(System.IntPtr _Instance);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_Active(System.IntPtr _Instance, bool _Value);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern int ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_ThresholdMax(System.IntPtr _Instance);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_ThresholdMax(System.IntPtr _Instance, int _Value);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern int ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_ThresholdMin(System.IntPtr _Instance);

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      public static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_ThresholdMin(System.IntPtr _Instance, int _Value);

      /// <summary>
      /// Kept private; only the nested dispatcher below calls it, which it can do because nested
      /// types may reach private members of their containing type.
      /// </summary>
      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_ClearProperty_o_OnThresholdMin(System.IntPtr _Instance);

      /// <summary>
      /// Binds the generic notify-event bridge to the ThresholdMin callback slot, so the base class
      /// can attach or detach a managed callback without knowing which native property it targets.
      /// </summary>
      internal class __t_VCL_ThresholdMinReached : _TNotifyEvent_EventHandler_
      {
        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern System.IntPtr ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_OnThresholdMin(System.IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

        public __t_VCL_ThresholdMinReached(object aOwner) : base(aOwner)
        {
        }

        /// <summary>
        /// Passes the callback delegate and the opaque instance pointer straight to the native
        /// setter; the returned pointer is ignored.
        /// </summary>
        protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
        {
          ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_OnThresholdMin(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
          LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_ClearProperty_o_OnThresholdMin(aVCLHandle);
        }
      }

      [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern void ALQueuedSwitch_o_TALQueuedInputItem_o_ClearProperty_o_OnThresholdMax(System.IntPtr _Instance);

      /// <summary>
      /// Same bridge as the ThresholdMin dispatcher, aimed at the ThresholdMax callback slot
      /// instead.
      /// </summary>
      internal class __t_VCL_ThresholdMaxReached : _TNotifyEvent_EventHandler_
      {
        [DllImport("VSAudioLabPkg260.bpl", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern System.IntPtr ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_OnThresholdMax(System.IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

        public __t_VCL_ThresholdMaxReached(object aOwner) : base(aOwner)
        {
        }

        protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
        {
          ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_OnThresholdMax(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
          LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_ClearProperty_o_OnThresholdMax(aVCLHandle);
        }
      }

    }
  }

  /// <summary>
  /// <para>Implements an Audio Channel to be used by the TALQueuedSwitch component.</para>
  /// <para>For detailed information see the TALQueuedSwitch component.</para>
  /// </summary>
  [System.ComponentModel.Description("Audio channel to be used by the TALQueuedSwitch component.")]
  [System.ComponentModel.ToolboxItem(false)]
  public class QueuedInputItem : Vcl.VclCollectionItem
  {
    /// <summary>
    /// Non-null while values must be buffered on the managed side, either before a native handle
    /// exists or between PopulateStorage and PopulateFromStorage. While it is non-null, every
    /// property setter writes here instead of to the native object, even if a handle is present.
    /// </summary>
    private QueuedInputItem.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override bool Get_Has_Storage()
    {
      return( __VCL_TMP_Storage__ != null );
    }

    /// <summary>
    /// Creates the store only once; a store that already exists keeps its buffered values. With a
    /// live handle, the current native values are read into it, so they survive the handle being
    /// dropped. The base call runs after the store is in place.
    /// </summary>
    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
        // Without a handle the snapshot is skipped, and all three slots stay unassigned, so the
        // getters fall back to their defaults.
        if( Get_Own_Handle() != IntPtr.Zero )
        {
          Storage.Active.Set(Active);
          Storage.ThresholdMax.Set(ThresholdMax);
          Storage.ThresholdMin.Set(ThresholdMin);
        }
        
        __VCL_TMP_Storage__ = Storage;
      }

      base.VCL_PopulateStorage(InvalidateHandle);
    }

    /// <summary>
    /// Does nothing for this item's values unless a handle exists, since they would just be
    /// buffered again.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      System.IntPtr Result = Get_Own_Handle();
      if( Result != IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
          // The field is nulled before the assignments below. Otherwise each setter would see the
          // store, write back into it and return, and nothing would reach the native object.
          __VCL_TMP_Storage__ = null;
          // Only slots that were actually set are pushed, so native values that were never touched
          // keep whatever the native object holds.
          if( Storage.Active.IsAssigned() )
            Active = Storage.Active.Get();

          if( Storage.ThresholdMax.IsAssigned() )
            ThresholdMax = Storage.ThresholdMax.Get();

          if( Storage.ThresholdMin.IsAssigned() )
            ThresholdMin = Storage.ThresholdMin.Get();

        }

        // After the handle appears, each event's current delegate is handed to its dispatcher with
        // that handle, so subscriptions made while unattached can be connected.
        m_VCL_ThresholdMinReached.Dispatch.CheckReff(Result, m_VCL_ThresholdMinReached.Value);
        m_VCL_ThresholdMaxReached.Dispatch.CheckReff(Result, m_VCL_ThresholdMaxReached.Value);
      }

      base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Adding combines the handler into the stored delegate, then passes the combined delegate and
    /// current handle to the dispatcher. Removing the last handler leaves the stored value null,
    /// and that null is what RemoveReff receives.
    /// </summary>
    [System.ComponentModel.Description("Occurs when the internal queue depth becomes lower than the ThresholdMin level.")]
    public event System.EventHandler ThresholdMinReached
    {
      add
      {
        m_VCL_ThresholdMinReached.Value = ( System.EventHandler ) System.Delegate.Combine(m_VCL_ThresholdMinReached.Value, value);
        m_VCL_ThresholdMinReached.Dispatch.AddReff(Get_Own_Handle(), m_VCL_ThresholdMinReached.Value);
      }

      remove
      {
        m_VCL_ThresholdMinReached.Value = ( System.EventHandler ) System.Delegate.Remove(m_VCL_ThresholdMinReached.Value, value);
        m_VCL_ThresholdMinReached.Dispatch.RemoveReff(Get_Own_Handle(), m_VCL_ThresholdMinReached.Value);
      }
    }

    /// <summary>
    /// Mirrors ThresholdMinReached for the ThresholdMax slot; the handle may be zero here, and the
    /// dispatcher receives it as is.
    /// </summary>
    [System.ComponentModel.Description("Occurs when the internal queue depth becomes higher than the ThresholdMax level.")]
    public event System.EventHandler ThresholdMaxReached
    {
      add
      {
        m_VCL_ThresholdMaxReached.Value = ( System.EventHandler ) System.Delegate.Combine(m_VCL_ThresholdMaxReached.Value, value);
        m_VCL_ThresholdMaxReached.Dispatch.AddReff(Get_Own_Handle(), m_VCL_ThresholdMaxReached.Value);
      }

      remove
      {
        m_VCL_ThresholdMaxReached.Value = ( System.EventHandler ) System.Delegate.Remove(m_VCL_ThresholdMaxReached.Value, value);
        m_VCL_ThresholdMaxReached.Dispatch.RemoveReff(Get_Own_Handle(), m_VCL_ThresholdMaxReached.Value);
      }
    }

    /// <summary>
    /// Each pair holds the managed multicast delegate (Value) and the dispatcher that links it to
    /// the native callback slot; dispatchers are created in _VCL_InitMembers and again in
    /// VCLUpdate.
    /// </summary>
    Vcl.VclEventStorage<System.EventHandler, LocalImports.QueuedInputItem.__t_VCL_ThresholdMinReached> m_VCL_ThresholdMinReached;
    Vcl.VclEventStorage<System.EventHandler, LocalImports.QueuedInputItem.__t_VCL_ThresholdMaxReached> m_VCL_ThresholdMaxReached;
    OpenWire.Proxy.SinkPin m_VCL_InputPin;

    [System.ComponentModel.Description("The Audio Input Pin of the channel.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Category("OpenWire")]
    public virtual OpenWire.Proxy.SinkPin InputPin
    {
      get
      {
        return m_VCL_InputPin;
      }

      // Assigning a pin replaces the wrapper rather than mutating it: a new SinkPin is built from
      // the given pin and registered, and only then is the previous wrapper disposed.
      set
      {
        OpenWire.Proxy.SinkPin LDeleted = InputPin;
        m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);;
        OpenWire.Proxy.Pin.OWPinRegister(m_VCL_InputPin);
        LDeleted.Dispose();
      }

    }

    [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("The channel is active.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual bool Active
    {
      get
      {
        return( this.__VCL_Getter_Active(false) );
      }

      // With no handle the store is created on demand, so values set before attachment are kept;
      // once any store exists the value stays in it until PopulateFromStorage.
      set
      {
        if((Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Active.Set(value);
          return;
        }

        LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_Active(Get_Own_Handle(), value);
      }
    }

    /// <summary>
    /// Lookup order is store slot (if assigned), then native value (if a handle exists), then the
    /// supplied default. For example, an unattached item with nothing set reads false.
    /// </summary>
    protected bool __VCL_Getter_Active(bool _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Active.IsAssigned())
        return __VCL_TMP_Storage__.Active.Get();

      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_Active(Get_Own_Handle());

      return _default_value_;
    }

    [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DefaultValue((int) 100)]
    [System.ComponentModel.Description("Max Threshold of the queue.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual int ThresholdMax
    {
      // Falls back to 100 when neither the store nor a handle supplies a value, matching the
      // DefaultValue attribute above so designers treat 100 as unchanged.
      get
      {
        return( this.__VCL_Getter_ThresholdMax((int) 100) );
      }

      set
      {
        // Same buffering rule as Active: with no handle, e.g. setting 150 stores 150, and the
        // getter returns 150 until the store is cleared.
        if((Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.ThresholdMax.Set(value);
          return;
        }

        LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_ThresholdMax(Get_Own_Handle(), value);
      }
    }

    protected int __VCL_Getter_ThresholdMax(int _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.ThresholdMax.IsAssigned())
        return __VCL_TMP_Storage__.ThresholdMax.Get();

      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_ThresholdMax(Get_Own_Handle());

      return _default_value_;
    }

    [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DefaultValue((int) 30)]
    [System.ComponentModel.Description("Min Threshold of the queue.")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual int ThresholdMin
    {
      // The default of 30 is used under the same conditions as ThresholdMax's 100.
      get
      {
        return( this.__VCL_Getter_ThresholdMin((int) 30) );
      }

      set
      {
        if((Get_Own_Handle() == IntPtr.Zero) && ( __VCL_TMP_Storage__ == null ))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.ThresholdMin.Set(value);
          return;
        }

        LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_SetProperty_o_ThresholdMin(Get_Own_Handle(), value);
      }
    }

    /// <summary>
    /// Example: store exists with ThresholdMin unassigned and a handle present, so the native value
    /// is returned rather than 30.
    /// </summary>
    protected int __VCL_Getter_ThresholdMin(int _default_value_)
    {
      if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.ThresholdMin.IsAssigned())
        return __VCL_TMP_Storage__.ThresholdMin.Get();

      if(Get_Own_Handle() != IntPtr.Zero)
        return LocalImports.QueuedInputItem.ALQueuedSwitch_o_TALQueuedInputItem_o_GetProperty_o_ThresholdMin(Get_Own_Handle());

      return _default_value_;
    }

    /// <summary>
    /// Sub-object for queuing settings, registered as a named child "Queuing"; replaced, never
    /// mutated in place, by the setter and by VCLUpdate.
    /// </summary>
    Ixvotix.AudioLab.QueuedInputQueuing m_VCL_Queuing;

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Description("Queuing settings.")]
    [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    public virtual Ixvotix.AudioLab.QueuedInputQueuing Queuing
    {
      get
      {
        return m_VCL_Queuing;
      }

      // The old child is detached before the new one is built from the given value, then the old
      // one is disposed.
      set
      {
        System.IDisposable LDeleted = m_VCL_Queuing;
        Remove_VCL_Child(m_VCL_Queuing);
        m_VCL_Queuing = new Ixvotix.AudioLab.QueuedInputQueuing(this, "Queuing", value);;
        Vcl.VclProperty.DisposeElement( ref LDeleted);
        // The object passed in is also disposed, so a caller must not use it after the assignment.
        value.Dispose();
      }

    }

    /// <summary>
    /// Drops buffered values here and in the queuing child before the base class releases its own
    /// storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
      m_VCL_Queuing.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Pin registration and unregistration go through the pin wrapper held in m_VCL_InputPin, so
    /// replacing that field changes which pin these calls act on.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin) (m_VCL_InputPin));
      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinDeleted(m_VCL_InputPin);
      base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// Shared by all constructors: builds both event dispatchers and the child objects, and either
    /// copies from another item or starts with defaults.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.AudioLab.QueuedInputItem other)
    {
      m_VCL_ThresholdMinReached.Dispatch = new LocalImports.QueuedInputItem.__t_VCL_ThresholdMinReached(this);
      m_VCL_ThresholdMaxReached.Dispatch = new LocalImports.QueuedInputItem.__t_VCL_ThresholdMaxReached(this);
      // If the container is itself buffering, this item buffers too, so values set during
      // construction go to the store.
      if( container != null )
        if( container.Get_Has_Storage())
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      // When copying, the queuing child and input pin are built from the source's instances rather
      // than shared with it.
      if( other != null )
      {
        m_VCL_Queuing = new Ixvotix.AudioLab.QueuedInputQueuing(this, "Queuing", other.Queuing);
        m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
        OpenWire.Proxy.Pin.OWPinRegister(m_VCL_InputPin);

        // If the source is buffering, only its assigned slots are copied; unassigned ones keep
        // this item's defaults.
        if( other.__VCL_TMP_Storage__ != null )
        {
          if(other.__VCL_TMP_Storage__.Active.IsAssigned())
            Active = other.__VCL_TMP_Storage__.Active.Get();

          if(other.__VCL_TMP_Storage__.ThresholdMax.IsAssigned())
            ThresholdMax = other.__VCL_TMP_Storage__.ThresholdMax.Get();

          if(other.__VCL_TMP_Storage__.ThresholdMin.IsAssigned())
            ThresholdMin = other.__VCL_TMP_Storage__.ThresholdMin.Get();

        }
        else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero) )
        {
          // Otherwise live values are read through the source's getters, which may query its
          // native object.
          Active = other.Active;
          ThresholdMax = other.ThresholdMax;
          ThresholdMin = other.ThresholdMin;
        }
      }
      else
      {
        // Without a source, fresh default children are created and the new pin is registered at
        // once.
        m_VCL_Queuing = new Ixvotix.AudioLab.QueuedInputQueuing(this, "Queuing");
        m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");;
        OpenWire.Proxy.Pin.OWPinRegister(m_VCL_InputPin);
      }
    }

    /// <summary>
    /// Maps the native class name to this managed type so native instances can be matched to this
    /// wrapper.
    /// </summary>
    static QueuedInputItem()
    {
      Vcl.TGlobalMap.RegisterVclName("TALQueuedInputItem", "Ixvotix.AudioLab.QueuedInputItem");
    }

    /// <summary>
    /// Empty on purpose: calling any static member runs the static constructor, so this forces the
    /// name registration above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public QueuedInputItem() : base()
    {
      // The store is created before init because this item has no handle, so early property sets
      // are buffered instead of sent to native code.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      this._VCL_InitMembers(null, null);
    }

    public QueuedInputItem(Vcl.IVclContainer container) : base(container)
    {
      this._VCL_InitMembers(container, null);
    }

    public QueuedInputItem(Vcl.IVclContainer container, string property_name) : base(container, property_name)      
    {
      this._VCL_InitMembers(container, null);
    }

    /// <summary>
    /// Passes the source item to the base and to init, so both inherited state and this item's
    /// values and children are copied.
    /// </summary>
    public QueuedInputItem(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.QueuedInputItem other) : base(container, property_name, other)
    {
      this._VCL_InitMembers(container, other);
    }

    public QueuedInputItem(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
      this._VCL_InitMembers(container, null);
    }

    public QueuedInputItem(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.QueuedInputItem other) : base(container, handle, other)      
    {
      this._VCL_InitMembers(container, other);
    }

    public QueuedInputItem(IntPtr handle) : base(handle)      
    {
      this._VCL_InitMembers(null, null);
    }

    /// <summary>
    /// Detaches each dispatcher from the native handle, disposes it and clears the field; the null
    /// checks make a second call do nothing.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
      System.IntPtr LHandle = this.Get_Own_Handle();
      if( this.m_VCL_ThresholdMinReached.Dispatch != null )
      {
        this.m_VCL_ThresholdMinReached.Dispatch.ClearReff(LHandle);
        this.m_VCL_ThresholdMinReached.Dispatch.Dispose();
        this.m_VCL_ThresholdMinReached.Dispatch = null;
      }

      if( this.m_VCL_ThresholdMaxReached.Dispatch != null )
      {
        this.m_VCL_ThresholdMaxReached.Dispatch.ClearReff(LHandle);
        this.m_VCL_ThresholdMaxReached.Dispatch.Dispose();
        this.m_VCL_ThresholdMaxReached.Dispatch = null;
      }

    }

    /// <summary>
    /// Finalizer path: Dispose(false) skips delegate release but still disposes the pin and queuing
    /// wrappers.
    /// </summary>
    ~QueuedInputItem()
    {
      this.Dispose(false);
    }

    /// <summary>
    /// Managed dispatchers are released only on explicit disposal, since in finalization they may
    /// already have been collected.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      if( disposing )
        this.VCL_Int_ReleaseDelegates();

      // The pin is disposed through the pin helper first, and only then is its field disposed and
      // cleared together with the queuing child.
      OpenWire.Proxy.Pin.OWPinDispose(m_VCL_InputPin);
      Vcl.VclProperty.DisposeElement(ref m_VCL_Queuing);
      Vcl.VclProperty.DisposeElement(ref m_VCL_InputPin);
      base.__INT_Disposed(disposing);
    }

    /// <summary>
    /// After the base update, dispatchers are recreated and the queuing child and input pin are
    /// rebuilt with defaults, discarding earlier settings on both.
    /// </summary>
    public override void VCLUpdate()
    {
      base.VCLUpdate();
      m_VCL_ThresholdMinReached.Dispatch = new LocalImports.QueuedInputItem.__t_VCL_ThresholdMinReached(this);
      m_VCL_ThresholdMaxReached.Dispatch = new LocalImports.QueuedInputItem.__t_VCL_ThresholdMaxReached(this);
      // The old queuing child is detached before its replacement exists, and disposed after, the
      // same order the Queuing setter uses.
      System.IDisposable LDeleted = m_VCL_Queuing;
      Remove_VCL_Child(m_VCL_Queuing);
      m_VCL_Queuing = new Ixvotix.AudioLab.QueuedInputQueuing(this, "Queuing");;
      Vcl.VclProperty.DisposeElement( ref LDeleted);
      // The old pin is disposed before the new one is created and registered, so there is a moment
      // with no input pin wrapper.
      Vcl.VclProperty.DisposeElement(ref m_VCL_InputPin);
      m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");;
      OpenWire.Proxy.Pin.OWPinRegister(m_VCL_InputPin);
    }

    /// <summary>
    /// One slot per buffered property; each slot reports whether it was assigned, so unset values
    /// fall through to native or default values.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<bool> Active;
      public Vcl.VclTmpStorage<int> ThresholdMax;
      public Vcl.VclTmpStorage<int> ThresholdMin;
    }
  }
}
