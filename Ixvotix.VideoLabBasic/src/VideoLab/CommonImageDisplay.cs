/*
 * Provides the shared base for image display controls that front a native display object reached
 * through the control's own handle. Two boolean settings, AutoClear and TabStop, are kept in a
 * private pending store while no handle exists. VCL_PopulateStorage snapshots them before the
 * handle goes away, and VCL_PopulateFromStorage replays them once a handle is back. Two OpenWire
 * pins and an AspectRatio child are created in _VCL_InitializeDefaults, registered or unregistered
 * with the pin system, and disposed in __INT_Disposed. The display methods hand bitmaps or video
 * buffers to native calls on the current handle.
 */
#pragma warning disable 109

using System;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
// TVLCommonImageDisplay
[ToolboxItem(false)]
[Description("Base abstract class for Image Displays.")]
public class CommonImageDisplay : CommonDisplay
{
    static CommonImageDisplay()
    {
        // Runs once per type, before first use, as any static constructor does; it registers the
        // pairing of the native class name with this managed type's full name.
        Vcl.TGlobalMap.RegisterVclName("TVLCommonImageDisplay", "Ixvotix.VideoLab.CommonImageDisplay");
    }

    /// <summary>
    /// Has no body; a call to it still makes the runtime run the static constructor first, which
    /// completes the name registration.
    /// </summary>
    public static void ____ForceInit____() {}


    protected override bool GetIntHasTabStop() { return true; }
    protected override int GetIntColorType() { return 1; }

    #pragma warning disable 108


    /// <summary>
    /// Holds property values set while no native handle exists; each entry records whether it was
    /// assigned, so unassigned ones are skipped when replayed.
    /// </summary>
    private sealed class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool>  AutoClear;
        public VclTmpStorage<bool>  TabStop;
    }
    #pragma warning restore 108

    /// <summary>
    /// Null means no values are pending and property access goes to the native object; non-null
    /// means setters write here instead.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    public  override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Called before the handle is lost. If a handle still exists, the current native values are
    /// read into a new store so they survive; with no handle the store starts empty. An existing
    /// store is kept as is, so values already pending are not overwritten by a second call.
    /// </summary>
    public  override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      {
        if( __VCL_TMP_Storage__ == null )
        {
          __T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__(); 
          if( Get_Own_Handle() != System.IntPtr.Zero )
          {
            AStorage.AutoClear.Set(AutoClear);
            AStorage.TabStop.Set(TabStop);
          }
          __VCL_TMP_Storage__ = AStorage;
        }
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }






    /// <summary>
    /// Replays pending values once a handle exists. The store is detached and nulled before the
    /// assignments because the setters write to the store whenever it is non-null; clearing it
    /// first makes each assignment reach the native object. With no handle the store is left for a
    /// later call.
    /// </summary>
    public  override void VCL_PopulateFromStorage()
    {
      IntPtr AHandle = Get_Own_Handle();
      if( AHandle != IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
          __VCL_TMP_Storage__ = null;
                  if( AStorage.AutoClear.IsAssigned() )
                    AutoClear = AStorage.AutoClear.Get();
                  if( AStorage.TabStop.IsAssigned() )
                    TabStop = AStorage.TabStop.Get();
        }
      }
      base.VCL_PopulateFromStorage();
    }


    OpenWire.Proxy.SinkPin __m_VCL_InputPin;

    [Browsable(true), Category("OpenWire"), Description("The Video Input Pin of the display."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

    public virtual OpenWire.Proxy.SinkPin InputPin
    {
      get
      {
        return __m_VCL_InputPin;
      }

      // Replaces the pin with a new one bound to value under the same name, registers it with the
      // pin system, then disposes the previous pin object.
      set
      {
        OpenWire.Proxy.SinkPin APrev = InputPin;
        VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
        __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        APrev.Dispose();
      }
    }

    [Description("User control source pin."), Browsable(true), Category("OpenWire"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

    public virtual OpenWire.Proxy.SourcePin UserControlOutputPin
    {
      get
      {
        return __m_VCL_UserControlOutputPin;
      }

      set
      {
        OpenWire.Proxy.SourcePin APrev = UserControlOutputPin;
        VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_UserControlOutputPin);
        __m_VCL_UserControlOutputPin = new OpenWire.Proxy.SourcePin(this, "UserControlOutputPin", value);
        OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_UserControlOutputPin);
        APrev.Dispose();
      }
    }
    OpenWire.Proxy.SourcePin __m_VCL_UserControlOutputPin;

    AspectRatio __m_VCL_AspectRatio;


    [Description("Specifies the desired aspect ration for the display."), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual Ixvotix.VideoLab.AspectRatio AspectRatio
    {
      get
      {
        return __m_VCL_AspectRatio;
      }

      // Detaches the old child and builds a new AspectRatio from value; the old object and the
      // passed value are both disposed, so callers must not keep using the object they assigned.
      set
      {
        System.IDisposable APrev = __m_VCL_AspectRatio;
        Remove_VCL_Child(__m_VCL_AspectRatio);
        __m_VCL_AspectRatio = new AspectRatio( this, "AspectRatio", value );
  VclProperty.DisposeElement<System.IDisposable>(ref APrev);
        value.Dispose();
      }
    }

    [DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), Description("Auto clear the display at the end of the video."), Browsable(true)]

    public virtual bool AutoClear
    {
      get
      {
        return __VCL_Getter_AutoClear(false);
      }

      // Example: setting true while the handle is zero and no store exists creates a store and
      // records true there. The native setter is only called when a handle exists and no store is
      // pending; with both present the value still goes to the store.
      set
      {
        if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.AutoClear.Set(value);
        else
          Ixvotix.VideoLab.LocalImports.CommonImageDisplay.VLCommonDisplay_o_TVLCommonImageDisplay_o_SetProperty_o_AutoClear(Get_Own_Handle(), value);
      }
    }

  /// <summary>
  /// Lookup order: an assigned pending value, then the native value if a handle exists, then the
  /// given default (false for AutoClear).
  /// </summary>
  protected bool __VCL_Getter_AutoClear(bool _default_value_)
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoClear.IsAssigned() )
        return __VCL_TMP_Storage__.AutoClear.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.VideoLab.LocalImports.CommonImageDisplay.VLCommonDisplay_o_TVLCommonImageDisplay_o_GetProperty_o_AutoClear(Get_Own_Handle());
      return _default_value_;
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), Browsable(true)]

    public virtual bool TabStop
    {
    // Forwards to the inherited TabStop, so the pending store and the designer reach the base
    // value through this property.
    get
    {
      return base.TabStop;
    }
    set
    {
      base.TabStop = value;
    }
    }

    /// <summary>
    /// Does nothing here; subclasses with a native clear override it.
    /// </summary>
    public virtual void Clear()
    {
    }

    public void DisplayBitmap( System.Drawing.Bitmap ABitmap )
    {
            // GetHbitmap makes a new GDI bitmap owned by the caller; it is passed by reference to
            // the native call and deleted right after the call returns, so it does not outlive
            // this method.
            System.IntPtr AHandle = ABitmap.GetHbitmap();
      Ixvotix.VideoLab.LocalImports.CommonImageDisplay.VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayBitmap_o_TBitmap(Get_Own_Handle(), ref AHandle );
            Vcl.Imports.DeleteObject( AHandle );
    }

    public void DisplayBitmap( Ixvotix.VideoLab.Bitmap ABitmap )
    {
      // Passes the wrapper's function handle rather than a GDI handle, so nothing needs freeing
      // here.
      Ixvotix.VideoLab.LocalImports.CommonImageDisplay.VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayBitmap_o_TVLBitmap(Get_Own_Handle(), ABitmap.Get_VCL_FunctionHandle() );
    }

    public void DisplayImage( Ixvotix.VideoLab.VideoBuffer AImage )
    {
      Ixvotix.VideoLab.LocalImports.CommonImageDisplay.VLCommonDisplay_o_TVLCommonImageDisplay_o_Method_o_DisplayImage_o_IVLImageBuffer(Get_Own_Handle(), AImage.GetDelphiProxy() );
    }
    /// <summary>
    /// Registers both pins and then the base pins; _VCL_UnRegisterPins below removes the same set
    /// in the same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_UserControlOutputPin);
      base._VCL_RegisterPins();
    }

    public override  void _VCL_UnRegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
      OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_UserControlOutputPin);
      base._VCL_UnRegisterPins();
    }

  /// <summary>
  /// Drops pending values without applying them, then does the same for the AspectRatio child and
  /// the base.
  /// </summary>
  public override  void VCL_DestroyIntStorage() { __VCL_TMP_Storage__ = null; __m_VCL_AspectRatio.VCL_DestroyIntStorage(); base.VCL_DestroyIntStorage(); }

    public CommonImageDisplay()
      : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// m_InUpdate is raised for the duration of initialization and restored after; the form-init
    /// flag is true whenever a root is given.
    /// </summary>
    public CommonImageDisplay( System.ComponentModel.IComponent root ) : base((System.ComponentModel.IContainer)null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( (root != null), false );
      m_InUpdate --;
    }

    public CommonImageDisplay( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( (container != null), false );
      m_InUpdate --;
    }

    public CommonImageDisplay( bool FormInitSection )
      : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Passes whether root is non-null as the form-init flag, and raises m_InLayerUpdate rather
    /// than m_InUpdate around initialization.
    /// </summary>
    public CommonImageDisplay( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( (root != null), false );
      m_InLayerUpdate --;
    }

    /// <summary>
    /// Runs no initialization of its own; derived classes use it and call their own
    /// _VCL_InitializeDefaults, which reaches this class's version through base.
    /// </summary>
    protected CommonImageDisplay( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
      : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Lets the base initialize with Opened true, so the native object is not opened at this level.
    /// It then replaces each pin with a fresh registered one and swaps in a new AspectRatio child,
    /// disposing earlier instances so repeated calls leave no old ones behind.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      base._VCL_InitializeDefaults( FormInitSection, true );
      VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
      __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
      VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_UserControlOutputPin);
      __m_VCL_UserControlOutputPin = new OpenWire.Proxy.SourcePin(this, "UserControlOutputPin");
      OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_UserControlOutputPin);
      System.IDisposable APrev = __m_VCL_AspectRatio;
      Remove_VCL_Child(__m_VCL_AspectRatio);
      __m_VCL_AspectRatio = new AspectRatio( this, "AspectRatio");
  VclProperty.DisposeElement<System.IDisposable>(ref APrev);
    }

    ~CommonImageDisplay()
    {
      Dispose(false);
    }

    /// <summary>
    /// Pins are first disposed in the pin system, then their wrappers and the AspectRatio child are
    /// released, and only then does the base clean up.
    /// </summary>
    protected  override void __INT_Disposed( bool disposing )
    {
      OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
      OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_UserControlOutputPin);
      VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
      VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_UserControlOutputPin);
      VclProperty.DisposeElement<AspectRatio>(ref __m_VCL_AspectRatio);
      base.__INT_Disposed( disposing );
    }
}

}
