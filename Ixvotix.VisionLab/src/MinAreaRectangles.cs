/*
 * Exposes the native minimum-area-rectangle fitter as a designer component with one OpenWire
 * output pin and a Rectangles event. _VCL_InitializeDefaults loads the package, opens a
 * TVLMinAreaRectangles native object, runs BasicFit's setup, then creates the event dispatcher and
 * registers the pin. Adding a handler stores the combined delegate and asks the dispatcher to hook
 * the native callback. VCL_PopulateFromStorage rechecks that hook once a handle exists. Disposal
 * unhooks the callback and removes the pin before the base runs.
 */
namespace Ixvotix.VisionLab
{
  namespace LocalImports
  {
    class MinAreaRectangles
    {
      /// <summary>
      /// Binds the generic rectangles handler to the native OnRectangles setter and clearer.
      /// </summary>
      internal class __t_VCL_OnRectangles : _TVLRectanglesEvent_EventHandler_      
      {
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLMinAreaRectangles_o_TVLMinAreaRectangles_o_SetProperty_o_OnRectangles", SetLastError = true)] static extern System.IntPtr VLMinAreaRectangles_o_TVLMinAreaRectangles_o_SetProperty_o_OnRectangles(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLMinAreaRectangles_o_TVLMinAreaRectangles_o_ClearProperty_o_OnRectangles", SetLastError = true)] static extern void VLMinAreaRectangles_o_TVLMinAreaRectangles_o_ClearProperty_o_OnRectangles(System.IntPtr _Instance);

        public __t_VCL_OnRectangles(object aOwner): base(aOwner) {}

        /// <summary>
        /// Gives native code the callback plus the handler's instance pointer, which StaticDispatch
        /// resolves.
        /// </summary>
        protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)      
        {
          VLMinAreaRectangles_o_TVLMinAreaRectangles_o_SetProperty_o_OnRectangles(aVCLHandle, aDelegate, aInstance);
        }
        /// <summary>
        /// Removes the native hook for this event from the given handle.
        /// </summary>
        protected override void ClearDelegate(System.IntPtr aVCLHandle)      
        {
          VLMinAreaRectangles_o_TVLMinAreaRectangles_o_ClearProperty_o_OnRectangles(aVCLHandle);
        }
      }
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLMinAreaRectangles_o_TVLMinAreaRectangles_o_GetProperty_o_OutputPin", SetLastError = true)] public static extern System.IntPtr VLMinAreaRectangles_o_TVLMinAreaRectangles_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
      [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLMinAreaRectangles_o_TVLMinAreaRectangles_o_SetProperty_o_OutputPin", SetLastError = true)] public static extern void VLMinAreaRectangles_o_TVLMinAreaRectangles_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
    }
  }
  [System.ComponentModel.Description("Finds the smallest area rectangles for polygons or contours.")]
  [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
  [System.ComponentModel.Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
  [System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.MinAreaRectangles.bmp")]
  [System.ComponentModel.ToolboxItem(true)]
  public class MinAreaRectangles : BasicFit
  {
    [System.ComponentModel.Description("The rectangles data output pin of the component.")]
    [System.ComponentModel.Category("OpenWire")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    public virtual OpenWire.Proxy.SourcePin OutputPin
    {
      get
      {
        return __m_VCL_OutputPin;
      }

      set
      {
        // Setting wraps the value in a new SourcePin named OutputPin and registers it with
        // OpenWire.
        __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
      }
    }

    static MinAreaRectangles()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLMinAreaRectangles", "Ixvotix.VisionLab.MinAreaRectangles");
    }

    /// <summary>
    /// Empty; calling it forces the static constructor, and so the name registration, to run.
    /// </summary>
    public static void ____ForceInit____()    
    {
    }

    /// <summary>
    /// With a handle present, syncs the native OnRectangles hook to the current delegate, then lets
    /// BasicFit replay its cached state.
    /// </summary>
    public override void VCL_PopulateFromStorage()    
    {
      System.IntPtr Handle = Get_Own_Handle();
      if(Handle != System.IntPtr.Zero)
      {
        __m_VCL_OnRectangles.Dispatch.CheckReff(Handle, __m_VCL_OnRectangles.Value);
      }
      base.VCL_PopulateFromStorage();
    }

    [System.ComponentModel.Description("Occurs when the rectangles are calculated.")]
    public event RectanglesEvent Rectangles
    {
      // Combines into the stored delegate through a ref alias to the field; AddReff may receive a
      // zero handle before the native object exists.
      add
      {
        ref Vcl.VclEventStorage<RectanglesEvent, Ixvotix.VisionLab.LocalImports.MinAreaRectangles.__t_VCL_OnRectangles> CurrEvent = ref __m_VCL_OnRectangles;
        CurrEvent.Value = (RectanglesEvent)System.Delegate.Combine(CurrEvent.Value, value);
        __m_VCL_OnRectangles.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnRectangles.Value);
      }

      // Delegate.Remove yields null after the last handler is removed, and RemoveReff receives
      // that as the remaining delegate.
      remove
      {
        ref Vcl.VclEventStorage<RectanglesEvent, Ixvotix.VisionLab.LocalImports.MinAreaRectangles.__t_VCL_OnRectangles> CurrEvent = ref __m_VCL_OnRectangles;
        CurrEvent.Value = (RectanglesEvent)System.Delegate.Remove(CurrEvent.Value, value);
        __m_VCL_OnRectangles.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnRectangles.Value);
      }
    }
    OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
    /// <summary>
    /// Managed delegate chain for Rectangles, plus the dispatcher that relays native callbacks into
    /// it.
    /// </summary>
    Vcl.VclEventStorage<RectanglesEvent, Ixvotix.VisionLab.LocalImports.MinAreaRectangles.__t_VCL_OnRectangles> __m_VCL_OnRectangles;
    public override void _VCL_RegisterPins()    
    {
      OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()    
    {
      OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
      base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// Does nothing while a constructor holds m_InUpdate raised. Otherwise it reruns initialization
    /// and drops cached values unless called from AddRange.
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

    public MinAreaRectangles()
      : base(null, null, true)    {
      _VCL_InitializeDefaults(false, false);
    }

    public MinAreaRectangles( System.ComponentModel.IComponent root)
      : base(null, root, false)    {
      // Raising m_InUpdate makes the OpenVcl flag depend on m_FromDesignMode alone.
      ++m_InUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InUpdate;
    }

    public MinAreaRectangles( System.ComponentModel.IContainer container)
      : base(container, null, false)    {
      ++m_InUpdate;
      _VCL_InitializeDefaults(container != null, false);
      --m_InUpdate;
    }

    public MinAreaRectangles( bool FormInitSection)
      : base(null, null, false)    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }

    public MinAreaRectangles( System.ComponentModel.IComponent root, bool FormInitSection)
      : base(null, root, false)    {
      // Brackets with m_InLayerUpdate, leaving m_InUpdate unchanged for the OpenVcl flag.
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InLayerUpdate;
    }

    /// <summary>
    /// No setup here; further derived classes call it and initialize themselves.
    /// </summary>
    protected MinAreaRectangles( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
      : base(container, root, from_default)    {
    }

    static System.IntPtr _LoadVCLLibrary_()    
    {
      return Ixvotix.VisionLab.Package.Get_Package();
    }

    /// <summary>
    /// Steps run in order: package load, then OpenVcl unless Opened is set, then BasicFit setup
    /// with Opened true, then a new dispatcher and pin. Each call replaces the dispatcher and pin
    /// fields.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      if( ! Opened)
        OpenVcl( "TVLMinAreaRectangles", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
      base._VCL_InitializeDefaults(FormInitSection, true);
      __m_VCL_OnRectangles.Dispatch = new Ixvotix.VisionLab.LocalImports.MinAreaRectangles.__t_VCL_OnRectangles( this);

      __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
      OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
    }

    ~MinAreaRectangles()
    {
      Dispose(false);
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // Unhooking and releasing the dispatcher happen only on an explicit Dispose, not from the
      // finalizer.
      if(disposing)
      {
        System.IntPtr Handle = Get_Own_Handle();
        __m_VCL_OnRectangles.Dispatch.ClearReff(Handle);
        __m_VCL_OnRectangles.Dispatch.Dispose();
        __m_VCL_OnRectangles.Dispatch = null;
      }

      // The pin is unregistered, then disposed, and the base cleans up last.
      OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
      Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
      base.__INT_Disposed(disposing);
    }
  }
}
