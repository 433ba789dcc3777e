/*
 * Exposes the native Hough-lines detector as a designer component with two OpenWire output pins
 * and a LinesDetect event. _VCL_InitializeDefaults loads the package, opens the native object,
 * lets BasicHoughLines build its sub-objects, then creates the event dispatcher and registers both
 * pins. Adding a handler combines it into the stored delegate and asks the dispatcher to hook the
 * native callback. If no handle exists yet, VCL_PopulateFromStorage rechecks the hook once one
 * does. Disposal unhooks the callback, then unregisters and disposes the pins.
 */
namespace Ixvotix.VisionLab
{
  namespace LocalImports
  {
    /// <summary>
    /// Native entry points for this component; the nested class binds the generic Hough event
    /// handler to the native OnLinesDetect setter and clearer.
    /// </summary>
    class HoughLines
    {
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_GetProperty_o_OutputPin", SetLastError = true)] public static extern System.IntPtr VLHoughLines_o_TVLHoughLines_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_SetProperty_o_OutputPin", SetLastError = true)] public static extern void VLHoughLines_o_TVLHoughLines_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_GetProperty_o_TransfromOutputPin", SetLastError = true)] public static extern System.IntPtr VLHoughLines_o_TVLHoughLines_o_GetProperty_o_TransfromOutputPin(System.IntPtr _Instance);
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_SetProperty_o_TransfromOutputPin", SetLastError = true)] public static extern void VLHoughLines_o_TVLHoughLines_o_SetProperty_o_TransfromOutputPin(System.IntPtr _Instance, System.IntPtr _Value);
      internal class __t_VCL_OnLinesDetect : _TVLHoughNotifyEvent_EventHandler_      
      {
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_SetProperty_o_OnLinesDetect", SetLastError = true)] static extern System.IntPtr VLHoughLines_o_TVLHoughLines_o_SetProperty_o_OnLinesDetect(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughLines_o_TVLHoughLines_o_ClearProperty_o_OnLinesDetect", SetLastError = true)] static extern void VLHoughLines_o_TVLHoughLines_o_ClearProperty_o_OnLinesDetect(System.IntPtr _Instance);

        public __t_VCL_OnLinesDetect(object aOwner): base(aOwner) {}

        /// <summary>
        /// Passes the managed callback and the handler's instance pointer, which StaticDispatch
        /// later turns back into the handler.
        /// </summary>
        protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)      
        {
          VLHoughLines_o_TVLHoughLines_o_SetProperty_o_OnLinesDetect(aVCLHandle, aDelegate, aInstance);
        }
        protected override void ClearDelegate(System.IntPtr aVCLHandle)      
        {
          VLHoughLines_o_TVLHoughLines_o_ClearProperty_o_OnLinesDetect(aVCLHandle);
        }
      }
    }
  }
  /// <summary>
  /// Concrete toolbox component; unlike BasicHoughLines, it opens a native object of its own, named
  /// TVLHoughLines.
  /// </summary>
  [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
  [System.ComponentModel.ToolboxItem(true)]
  [System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.HoughLines.bmp")]
  [System.ComponentModel.Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
  [System.ComponentModel.Description("Finds lines in the image using Hough transform.")]
  public class HoughLines : BasicHoughLines
  {
    [System.ComponentModel.Description("The detected lines data output pin of the component.")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("OpenWire")]
    public virtual OpenWire.Proxy.SourcePin OutputPin
    {
      get
      {
        return __m_VCL_OutputPin;
      }

      // Assigning wraps the given pin in a new SourcePin named for this property and registers it
      // with OpenWire.
      set
      {
        __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
      }
    }

    [System.ComponentModel.Category("OpenWire")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("The Hough transformation matrix data pin.")]
    public virtual OpenWire.Proxy.SourcePin TransfromOutputPin
    {
      get
      {
        return __m_VCL_TransfromOutputPin;
      }

      set
      {
        __m_VCL_TransfromOutputPin = new OpenWire.Proxy.SourcePin( this, "TransfromOutputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(TransfromOutputPin);
      }
    }

    /// <summary>
    /// Maps the native class name to this managed type in the global registry.
    /// </summary>
    static HoughLines()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLHoughLines", "Ixvotix.VisionLab.HoughLines");
    }

    public static void ____ForceInit____()    
    {
    }

    /// <summary>
    /// Once a handle exists, reconciles the native callback with the current delegate before the
    /// base replays cached properties such as Threshold.
    /// </summary>
    public override void VCL_PopulateFromStorage()    
    {
      System.IntPtr Handle = Get_Own_Handle();
      if(Handle != System.IntPtr.Zero)
      {
        __m_VCL_OnLinesDetect.Dispatch.CheckReff(Handle, __m_VCL_OnLinesDetect.Value);
      }
      base.VCL_PopulateFromStorage();
    }

    [System.ComponentModel.Description("Occurs each time lines are detected.")]
    public event HoughNotifyEvent LinesDetect
    {
      // The ref local aliases the field, so the combined delegate is stored in the component
      // itself; AddReff then receives the handle, which may still be zero.
      add
      {
        ref Vcl.VclEventStorage<HoughNotifyEvent, Ixvotix.VisionLab.LocalImports.HoughLines.__t_VCL_OnLinesDetect> CurrEvent = ref __m_VCL_OnLinesDetect;
        CurrEvent.Value = (HoughNotifyEvent)System.Delegate.Combine(CurrEvent.Value, value);
        __m_VCL_OnLinesDetect.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnLinesDetect.Value);
      }

      // Mirrors add; the dispatcher receives the remaining delegate, which Delegate.Remove makes
      // null once the last handler is gone.
      remove
      {
        ref Vcl.VclEventStorage<HoughNotifyEvent, Ixvotix.VisionLab.LocalImports.HoughLines.__t_VCL_OnLinesDetect> CurrEvent = ref __m_VCL_OnLinesDetect;
        CurrEvent.Value = (HoughNotifyEvent)System.Delegate.Remove(CurrEvent.Value, value);
        __m_VCL_OnLinesDetect.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnLinesDetect.Value);
      }
    }
    OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
    OpenWire.Proxy.SourcePin __m_VCL_TransfromOutputPin;
    /// <summary>
    /// Holds the managed delegate chain together with the dispatcher that forwards native callbacks
    /// into it.
    /// </summary>
    Vcl.VclEventStorage<HoughNotifyEvent, Ixvotix.VisionLab.LocalImports.HoughLines.__t_VCL_OnLinesDetect> __m_VCL_OnLinesDetect;
    /// <summary>
    /// Registers this class's pins before the base's pins; unregistering follows the same order.
    /// </summary>
    public override void _VCL_RegisterPins()    
    {
      OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
      OpenWire.Proxy.Pin.OWPinRegister(TransfromOutputPin);
      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()    
    {
      OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
      OpenWire.Proxy.Pin.OWPinDeleted(TransfromOutputPin);
      base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// Skipped while m_InUpdate is non-zero, as inside the constructors that bracket
    /// initialization. Otherwise initialization reruns, creating a fresh dispatcher and pins, and
    /// cached values are discarded unless the call comes from AddRange.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)    
    {
      if(m_InUpdate == 0)
      {
        _VCL_InitializeDefaults(false, false);
        if ( !FromAddRange )
            VCL_DestroyIntStorge();
      }
    }

    public HoughLines()
      : base(null, null, true)    {
      _VCL_InitializeDefaults(false, false);
    }

    public HoughLines( System.ComponentModel.IComponent root)
      : base(null, root, false)    {
      // With m_InUpdate raised, the third OpenVcl argument reduces to m_FromDesignMode.
      ++m_InUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InUpdate;
    }

    public HoughLines( System.ComponentModel.IContainer container)
      : base(container, null, false)    {
      ++m_InUpdate;
      _VCL_InitializeDefaults(container != null, false);
      --m_InUpdate;
    }

    public HoughLines( bool FormInitSection)
      : base(null, null, false)    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }

    public HoughLines( System.ComponentModel.IComponent root, bool FormInitSection)
      : base(null, root, false)    {
      // This overload raises m_InLayerUpdate instead, leaving m_InUpdate untouched, so the OpenVcl
      // flag is true when m_InUpdate is zero.
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InLayerUpdate;
    }

    /// <summary>
    /// Does no initialization; further derived constructors use it and run their own setup.
    /// </summary>
    protected HoughLines( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
      : base(container, root, from_default)    {
    }

    /// <summary>
    /// _VCL_InitializeDefaults calls this before OpenVcl and discards the returned pointer.
    /// </summary>
    static System.IntPtr _LoadVCLLibrary_()    
    {
      return Ixvotix.VisionLab.Package.Get_Package();
    }

    /// <summary>
    /// Runs in order: package load, then OpenVcl unless Opened is set, then the base setup with
    /// Opened forced true, then a new dispatcher and both pins. Each call replaces the dispatcher
    /// and pin fields.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      if( ! Opened)
        OpenVcl( "TVLHoughLines", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
      base._VCL_InitializeDefaults(FormInitSection, true);
      __m_VCL_OnLinesDetect.Dispatch = new Ixvotix.VisionLab.LocalImports.HoughLines.__t_VCL_OnLinesDetect( this);

      __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
      OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
      __m_VCL_TransfromOutputPin = new OpenWire.Proxy.SourcePin( this, "TransfromOutputPin");
      OpenWire.Proxy.Pin.OWPinRegister(TransfromOutputPin);
    }

    ~HoughLines()
    {
      Dispose(false);
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // Only an explicit Dispose unhooks the native callback and releases the dispatcher; a
      // finalizer run skips these managed objects.
      if(disposing)
      {
        System.IntPtr Handle = Get_Own_Handle();
        __m_VCL_OnLinesDetect.Dispatch.ClearReff(Handle);
        __m_VCL_OnLinesDetect.Dispatch.Dispose();
        __m_VCL_OnLinesDetect.Dispatch = null;
      }

      // In both paths the pins are unregistered before they are disposed, and the base tears down
      // its own state last.
      OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
      OpenWire.Proxy.Pin.OWPinDeleted(TransfromOutputPin);
      Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
      Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_TransfromOutputPin);
      base.__INT_Disposed(disposing);
    }
  }
}
