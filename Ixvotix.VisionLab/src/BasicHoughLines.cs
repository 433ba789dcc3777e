/*
 * Wraps a native Hough-lines component. Threshold is kept either in a managed temporary store or
 * in the native object, and Canny and Resolution are owned sub-objects that initialization
 * rebuilds. While no native handle exists, setting Threshold creates the store and caches the
 * value there; reads try the store first, then the native getter, then the default.
 * VCL_PopulateStorage copies the native value into a new store. VCL_PopulateFromStorage clears the
 * store before replaying a cached value, so the setter reaches the native object. Disposal
 * releases Canny and Resolution before the base runs its own teardown.
 */
namespace Ixvotix.VisionLab
{
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base abstract class for Hough Lines detection components.")]
  public class BasicHoughLines : QueueVisionComponent
  {
    /// <summary>
    /// Assigning wraps the value in a new HoughCanny owned by this component; the previous instance
    /// is detached as a child and is disposed only after the replacement exists.
    /// </summary>
    [System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Canny operation parameters.")]
    public virtual HoughCanny Canny
    {
      get
      {
        return __m_VCL_Canny;
      }

      set
      {
        System.IDisposable local = __m_VCL_Canny;
        Remove_VCL_Child(__m_VCL_Canny);
        __m_VCL_Canny = new HoughCanny( this, "Canny", value);
        Vcl.VclProperty.DisposeElement(ref local);
      }
    }

    /// <summary>
    /// Same replace-then-dispose sequence as Canny: a new HoughResolution is built from the
    /// assigned value, and only then is the old one released.
    /// </summary>
    [System.ComponentModel.Description("Resolution in pixels and angles in radians for the lines to be detected.")]
    [System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    public virtual HoughResolution Resolution
    {
      get
      {
        return __m_VCL_Resolution;
      }

      set
      {
        System.IDisposable local = __m_VCL_Resolution;
        Remove_VCL_Child(__m_VCL_Resolution);
        __m_VCL_Resolution = new HoughResolution( this, "Resolution", value);
        Vcl.VclProperty.DisposeElement(ref local);
      }
    }

    /// <summary>
    /// Read order: the cached value whenever a store exists, even if a handle is already open;
    /// otherwise the native value; otherwise the caller's default.
    /// </summary>
    protected int __VCL_Getter_Threshold(int _default_value_)
    {
      if(__VCL_TMP_Storage__ != null)
        return __VCL_TMP_Storage__.Threshold.Get();
      if(Get_Own_Handle() != System.IntPtr.Zero)
        return Ixvotix.VisionLab.LocalImports.BasicHoughLines.VLBasicHough_o_TVLBasicHoughLines_o_GetProperty_o_Threshold(Get_Own_Handle());
      return _default_value_;
    }

    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.DefaultValue(150)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Description("Threshold for the Hough transformation.")]
    public virtual int Threshold
    {
      get
      {
        // 150 matches the DefaultValue attribute, so a fresh component with no handle and no store
        // reports the designer default.
        return __VCL_Getter_Threshold(150);
      }

      set
      {
        // Without a handle the value has nowhere else to go, so a store is created to hold it
        // until VCL_PopulateFromStorage.
        if((Get_Own_Handle() == System.IntPtr.Zero)
        && ( __VCL_TMP_Storage__ == null))
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        // An existing store takes the value even when a handle is open, so writes keep landing in
        // the cache until it is flushed and cleared.
        if(__VCL_TMP_Storage__ != null)
        {
          __VCL_TMP_Storage__.Threshold.Set(value);
          return ;
        }
        Ixvotix.VisionLab.LocalImports.BasicHoughLines.VLBasicHough_o_TVLBasicHoughLines_o_SetProperty_o_Threshold(Get_Own_Handle(), value);
      }
    }

    static BasicHoughLines()
    {
      Vcl.TGlobalMap.RegisterVclName("TVLBasicHoughLines", "Ixvotix.VisionLab.BasicHoughLines");
    }

    /// <summary>
    /// The body is empty; calling any static member first runs the static constructor, and so
    /// performs the name registration.
    /// </summary>
    public static void ____ForceInit____()    
    {
    }

    class __T_VCL_TMP_STORAGE__      
    {
      public Vcl.VclTmpStorage<int> Threshold = new Vcl.VclTmpStorage<int>();
    }

    /// <summary>
    /// Null means the native object holds Threshold; non-null means values are cached here until
    /// flushed.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
    HoughCanny __m_VCL_Canny;
    HoughResolution __m_VCL_Resolution;
    public override bool Get_Has_Storage()    
    {
      return !(this.__VCL_TMP_Storage__ == null);
    }

    public override void VCL_PopulateStorage(bool InvalidateHandle)    
    {
      if(this.__VCL_TMP_Storage__ == null)
      {
        // The snapshot is built in a local and assigned to the field last, because reading
        // Threshold while the field is still null sends the getter to the native object instead of
        // to an empty store.
        __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
        {
          if(Get_Own_Handle() != System.IntPtr.Zero)
            TempStorage.Threshold.Set( Threshold);
        }
        this.__VCL_TMP_Storage__ = TempStorage;
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }

    public override void VCL_PopulateFromStorage()    
    {
      System.IntPtr Handle = Get_Own_Handle();
      if((Handle != System.IntPtr.Zero)
      && ( __VCL_TMP_Storage__ != null))
      {
        __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
        // The field is cleared before assignment, so the Threshold setter calls the native setter
        // instead of writing back into the store.
        this.__VCL_TMP_Storage__ = null;
        {
          // Only a value that was actually set is replayed; otherwise the native object keeps its
          // own value.
          if(TempStorage.Threshold.IsAssigned())
            Threshold = TempStorage.Threshold.Get();
        }
      }
      base.VCL_PopulateFromStorage();
    }
    public override void VCL_DestroyIntStorge()    
    {
      // Discards cached values without writing them to the native object, then does the same for
      // both sub-objects before the base.
      this.__VCL_TMP_Storage__ = null;
      {
        __m_VCL_Canny.VCL_DestroyIntStorge();
        __m_VCL_Resolution.VCL_DestroyIntStorge();
      }
      base.VCL_DestroyIntStorge();
    }

    public BasicHoughLines()
      : base(null, null, true)    {
      _VCL_InitializeDefaults(false, false);
    }

    public BasicHoughLines( System.ComponentModel.IComponent root)
      : base(null, root, false)    {
      // m_InUpdate is raised only around initialization; MakeVCLInstance in derived classes skips
      // its work while it is non-zero.
      ++m_InUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InUpdate;
    }

    public BasicHoughLines( System.ComponentModel.IContainer container)
      : base(container, null, false)    {
      ++m_InUpdate;
      _VCL_InitializeDefaults(container != null, false);
      --m_InUpdate;
    }

    public BasicHoughLines( bool FormInitSection)
      : base(null, null, false)    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }

    public BasicHoughLines( System.ComponentModel.IComponent root, bool FormInitSection)
      : base(null, root, false)    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(root != null, false);
      --m_InLayerUpdate;
    }

    /// <summary>
    /// Does no initialization. Derived constructors use this one and run their own
    /// _VCL_InitializeDefaults, which calls this class's version.
    /// </summary>
    protected BasicHoughLines( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
      : base(container, root, from_default)    {
    }

    /// <summary>
    /// Non-virtual, and hidden by same-signature methods in derived classes. It always passes
    /// Opened as true to its base, then rebuilds Canny and Resolution with defaults, disposing any
    /// earlier instances.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      base._VCL_InitializeDefaults(FormInitSection, true);
      {
        System.IDisposable local = __m_VCL_Canny;
        Remove_VCL_Child(__m_VCL_Canny);
        __m_VCL_Canny = new HoughCanny( this, "Canny");
        Vcl.VclProperty.DisposeElement(ref local);
      }
      {
        System.IDisposable local = __m_VCL_Resolution;
        Remove_VCL_Child(__m_VCL_Resolution);
        __m_VCL_Resolution = new HoughResolution( this, "Resolution");
        Vcl.VclProperty.DisposeElement(ref local);
      }
    }

    ~BasicHoughLines()
    {
      Dispose(false);
    }

    /// <summary>
    /// Both sub-objects are disposed and their fields cleared before the base teardown runs.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.HoughCanny>(ref __m_VCL_Canny);
      Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.HoughResolution>(ref __m_VCL_Resolution);
      base.__INT_Disposed(disposing);
    }
  }
}
