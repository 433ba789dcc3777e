/*
 * Provides a DirectShow-based video display whose settings and events live on a native object
 * reached through the control's handle. FullScreen, UseVMR and ShowCursor follow the same
 * pending-store pattern as the base: they are held in a private store while no handle exists,
 * snapshotted by VCL_PopulateStorage and replayed by VCL_PopulateFromStorage. Two events each keep
 * a combined managed delegate plus a dispatcher, and that dispatcher is given the current handle
 * on add and remove and again after a handle is restored. _VCL_InitializeDefaults loads the
 * package, opens the native class, copies TabStop and Color back, and creates the dispatchers and
 * a DSGraph child. VCL_Int_ReleaseDelegates and __INT_Disposed tear these down.
 */
#pragma warning disable 109

using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
// TVLDSImageDisplay

[Description("Video display component using DirectShow."), ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabBasic.DSImageDisplay.bmp"), Designer("Ixvotix.Design.VideoLabBasic.LocalControlDesigner, Ixvotix.VideoLabBasic.Design")]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxItem(true)]
public class DSImageDisplay : CommonImageDisplay
{
    /// <summary>
    /// Registers this type's native-to-managed name pairing when the type is first used.
    /// </summary>
    static DSImageDisplay()
    {
        Vcl.TGlobalMap.RegisterVclName("TVLDSImageDisplay", "Ixvotix.VideoLab.DSImageDisplay");
    }

    /// <summary>
    /// A call to this empty method triggers the static constructor.
    /// </summary>
    public static void ____ForceInit____() {}


    protected override bool GetIntHasTabStop() { return true; }
    protected override int GetIntColorType() { return 1; }

    #pragma warning disable 108


    /// <summary>
    /// Pending values for the three settings, used while no handle exists or between a snapshot and
    /// its replay.
    /// </summary>
    private sealed class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<bool>  FullScreen;
        public VclTmpStorage<bool>  UseVMR;
        public VclTmpStorage<bool>  ShowCursor;
    }
    #pragma warning restore 108

    /// <summary>
    /// Each event storage pairs the managed delegate chain (Value) with a Dispatch object that
    /// links it to the native event for a given handle.
    /// </summary>
    private VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnFullScreenLost> __m_VCL_OnFullScreenLost;
    private VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnWindowDestroyed> __m_VCL_OnWindowDestroyed;
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    public  override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Only a store that does not exist yet is filled; with a handle present it captures the native
    /// values of all three settings, otherwise it starts empty.
    /// </summary>
    public  override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      {
        if( __VCL_TMP_Storage__ == null )
        {
          __T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__(); 
          if( Get_Own_Handle() != System.IntPtr.Zero )
          {
            AStorage.FullScreen.Set(FullScreen);
            AStorage.UseVMR.Set(UseVMR);
            AStorage.ShowCursor.Set(ShowCursor);
          }
          __VCL_TMP_Storage__ = AStorage;
        }
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }






    /// <summary>
    /// Detaches and nulls the store before the assignments so each setter goes to the native
    /// object. The event dispatchers are then given the handle and chain whether or not a store
    /// existed, so handlers added while no handle existed are passed again with the current one.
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
                  if( AStorage.FullScreen.IsAssigned() )
                    FullScreen = AStorage.FullScreen.Get();
                  if( AStorage.UseVMR.IsAssigned() )
                    UseVMR = AStorage.UseVMR.Get();
                  if( AStorage.ShowCursor.IsAssigned() )
                    ShowCursor = AStorage.ShowCursor.Get();
        }
                  ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnFullScreenLost.Dispatch).CheckReff(AHandle, __m_VCL_OnFullScreenLost.Value);
                  ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnWindowDestroyed.Dispatch).CheckReff(AHandle, __m_VCL_OnWindowDestroyed.Value);
      }
      base.VCL_PopulateFromStorage();
    }



    [Description("Occurs when the full screen is lost.")]
    public event EventHandler FullScreenLost
    {
      // Combines the handler into the stored chain, then passes the whole chain and the current
      // handle to the dispatcher; with a zero handle the chain is still kept, and
      // VCL_PopulateFromStorage passes it again with the new handle.
      add
      {
        ref VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnFullScreenLost> AEvent = ref __m_VCL_OnFullScreenLost;
        AEvent.Value = (EventHandler)System.Delegate.Combine(AEvent.Value, value);
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnFullScreenLost.Dispatch).AddReff(Get_Own_Handle(), __m_VCL_OnFullScreenLost.Value);
      }
      // Removes the handler from the chain and hands the shorter chain to the dispatcher;
      // Delegate.Remove yields null when the last handler goes.
      remove
      {
        ref VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnFullScreenLost> AEvent = ref __m_VCL_OnFullScreenLost;
        AEvent.Value = (EventHandler)System.Delegate.Remove(AEvent.Value, value);
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnFullScreenLost.Dispatch).RemoveReff(Get_Own_Handle(), __m_VCL_OnFullScreenLost.Value);
      }
    }


    [Description("Occurs when the window is closed.")]
    public event EventHandler WindowDestroyed
    {
      // Same scheme as FullScreenLost, on its own storage and dispatcher.
      add
      {
        ref VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnWindowDestroyed> AEvent = ref __m_VCL_OnWindowDestroyed;
        AEvent.Value = (EventHandler)System.Delegate.Combine(AEvent.Value, value);
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnWindowDestroyed.Dispatch).AddReff(Get_Own_Handle(), __m_VCL_OnWindowDestroyed.Value);
      }
      remove
      {
        ref VclEventStorage<EventHandler, Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnWindowDestroyed> AEvent = ref __m_VCL_OnWindowDestroyed;
        AEvent.Value = (EventHandler)System.Delegate.Remove(AEvent.Value, value);
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnWindowDestroyed.Dispatch).RemoveReff(Get_Own_Handle(), __m_VCL_OnWindowDestroyed.Value);
      }
    }
    /// <summary>
    /// Owned DSGraph child; replaced in _VCL_InitializeDefaults and the Graph setter, and disposed
    /// in __INT_Disposed.
    /// </summary>
    Ixvotix.AudioLab.DSGraph __m_VCL_Graph;

    [Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Description("The DirectShow Graph.")]
    public virtual Ixvotix.AudioLab.DSGraph Graph
    {
      get
      {
        return __m_VCL_Graph;
      }

      // Detaches the old graph as a child, builds a new one named Graph from value, then disposes
      // the old graph and the passed value; keep no reference to the object assigned.
      set
      {
        System.IDisposable APrev = __m_VCL_Graph;
        Remove_VCL_Child(__m_VCL_Graph);
        __m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
  VclProperty.DisposeElement<System.IDisposable>(ref APrev);
        value.Dispose();
      }
    }

    [DefaultValue(false), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Full Screen mode.")]

    public virtual bool FullScreen
    {
      get
      {
        return __VCL_Getter_FullScreen(false);
      }

      // While the handle is zero a store is created on demand, so the value waits for replay; once
      // a store exists, even with a handle, writes go to the store instead of the native setter.
      set
      {
        if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.FullScreen.Set(value);
        else
          Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_FullScreen(Get_Own_Handle(), value);
      }
    }

  /// <summary>
  /// Example: with no handle and nothing assigned this returns false; after FullScreen = true with
  /// no handle it returns true from the store.
  /// </summary>
  protected bool __VCL_Getter_FullScreen(bool _default_value_)
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FullScreen.IsAssigned() )
        return __VCL_TMP_Storage__.FullScreen.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_FullScreen(Get_Own_Handle());
      return _default_value_;
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), DefaultValue(false), Description("Use Windows Mixer Renderer 9 if possible."), Browsable(true)]

    public virtual bool UseVMR
    {
      get
      {
        return __VCL_Getter_UseVMR(false);
      }

      set
      {
        if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.UseVMR.Set(value);
        else
          Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_UseVMR(Get_Own_Handle(), value);
      }
    }

  protected bool __VCL_Getter_UseVMR(bool _default_value_)
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.UseVMR.IsAssigned() )
        return __VCL_TMP_Storage__.UseVMR.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_UseVMR(Get_Own_Handle());
      return _default_value_;
    }

    /// <summary>
    /// Unlike the other two settings, its fallback is true, matching the DefaultValue attribute.
    /// </summary>
    [DefaultValue(true), Description("Specifies if the mouse cursor will be visible."), Browsable(true), Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

    public virtual bool ShowCursor
    {
      get
      {
        return __VCL_Getter_ShowCursor(true);
      }

      set
      {
        if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.ShowCursor.Set(value);
        else
          Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_ShowCursor(Get_Own_Handle(), value);
      }
    }

  protected bool __VCL_Getter_ShowCursor(bool _default_value_)
    {
      if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ShowCursor.IsAssigned() )
        return __VCL_TMP_Storage__.ShowCursor.Get();
      if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_ShowCursor(Get_Own_Handle());
      return _default_value_;
    }

    /// <summary>
    /// Replaces the empty base version with the native clear on the current handle.
    /// </summary>
    public override void Clear()
    {
      Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Clear(Get_Own_Handle());
    }

    /// <summary>
    /// Hands the frame width, height and video format to the native start call on the current
    /// handle.
    /// </summary>
    public void Start( int AWidth, int AHeight, Ixvotix.VideoLab.VideoFormat AVideoFormat )
    {
      Ixvotix.VideoLab.LocalImports.DSImageDisplay.VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Start_o_Integer_o_Integer_o_TVLVideoFormat(Get_Own_Handle(), AWidth, AHeight, AVideoFormat );
    }

  /// <summary>
  /// Discards pending values, then lets the graph and the base discard theirs.
  /// </summary>
  public override  void VCL_DestroyIntStorage() { __VCL_TMP_Storage__ = null; __m_VCL_Graph.VCL_DestroyIntStorage(); base.VCL_DestroyIntStorage(); }

    /// <summary>
    /// Skipped while m_InUpdate is non-zero, as during the root and container constructors.
    /// Otherwise it reinitializes, and pending storage is discarded unless the call comes from an
    /// add-range.
    /// </summary>
    public  override void MakeVCLInstance(bool FromAddRange)
    {
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults( false, false );
        if( !FromAddRange )
          VCL_DestroyIntStorage();
      }
    }

    /// <summary>
    /// Passes from_default true and calls this class's initialization directly; the base's
    /// protected three-argument constructor does no initialization, so the chain runs once.
    /// </summary>
    public DSImageDisplay()
      : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// With m_InUpdate raised, OpenVcl receives false for its third argument unless
    /// m_FromDesignMode is set.
    /// </summary>
    public DSImageDisplay( System.ComponentModel.IComponent root ) : base((System.ComponentModel.IContainer)null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( (root != null), false );
      m_InUpdate --;
    }

    public DSImageDisplay( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( (container != null), false );
      m_InUpdate --;
    }

    public DSImageDisplay( bool FormInitSection )
      : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Uses whether root is non-null as the form-init flag and raises m_InLayerUpdate around
    /// initialization.
    /// </summary>
    public DSImageDisplay( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( (root != null), false );
      m_InLayerUpdate --;
    }

    protected DSImageDisplay( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
      : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Returns the package handle; _VCL_InitializeDefaults ignores the result, so only the call
    /// matters there.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
      return Ixvotix.VideoLabBasic.Package.Get_Package();
    }

    /// <summary>
    /// Order matters: the package call comes before the native class is opened, and the class is
    /// opened here before the base runs with Opened true, so no base level opens it again. The
    /// third OpenVcl argument is true in design mode or when no update is in progress.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        base.OpenVcl("TVLDSImageDisplay", FormInitSection, (m_FromDesignMode || m_InUpdate == 0), false);
      base._VCL_InitializeDefaults( FormInitSection, true );
      // Copies TabStop and Color from the native object into the managed properties; a non-zero
      // TabStop integer means true. fInInit is saved and restored around the assignments so it is
      // the same after the copy as before.
      if( Get_VCL_Handle() != System.IntPtr.Zero )
      {
        bool AInInit = fInInit;
        TabStop = ( Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) != 0 );
        int AValue = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
        BackColor = Vcl.Imports.GetFromColorVCL( AValue );
        fInInit = AInInit;
      }
      // Dispatchers are created here, bound to this control; VCL_Int_ReleaseDelegates unbinds and
      // disposes them.
      __m_VCL_OnFullScreenLost.Dispatch = new Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnFullScreenLost(this);
      __m_VCL_OnWindowDestroyed.Dispatch = new Ixvotix.VideoLab.LocalImports.DSImageDisplay.__t_VCL_OnWindowDestroyed(this);
      // Swaps in a fresh DSGraph child, removing and disposing any earlier one.
      System.IDisposable APrev = __m_VCL_Graph;
      Remove_VCL_Child(__m_VCL_Graph);
      __m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph");
  VclProperty.DisposeElement<System.IDisposable>(ref APrev);
    }

    /// <summary>
    /// For each dispatcher that exists, unbinds it from the current handle, disposes it and nulls
    /// the field, so a second call does nothing.
    /// </summary>
    private  void VCL_Int_ReleaseDelegates()
    {
      IntPtr AHandle = Get_Own_Handle();
      if( __m_VCL_OnFullScreenLost.Dispatch != null )
      {
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnFullScreenLost.Dispatch).ClearReff(AHandle);
        ((BasicDisposable)__m_VCL_OnFullScreenLost.Dispatch).Dispose();
        __m_VCL_OnFullScreenLost.Dispatch = null;
      }
      if( __m_VCL_OnWindowDestroyed.Dispatch != null )
      {
        ((_VCLBasicEventHandler_<EventHandler>)__m_VCL_OnWindowDestroyed.Dispatch).ClearReff(AHandle);
        ((BasicDisposable)__m_VCL_OnWindowDestroyed.Dispatch).Dispose();
        __m_VCL_OnWindowDestroyed.Dispatch = null;
      }
    }

  /// <summary>
  /// Releases this class's dispatchers before the base releases its own.
  /// </summary>
  protected override void VCL_ReleaseDelegates() { VCL_Int_ReleaseDelegates(); base.VCL_ReleaseDelegates(); }

    ~DSImageDisplay()
    {
      Dispose(false);
    }

    /// <summary>
    /// Dispatchers are released only on explicit disposal, not from the finalizer; the graph is
    /// disposed in both cases, then the base cleans up.
    /// </summary>
    protected  override void __INT_Disposed( bool disposing )
    {
      if( disposing )
        VCL_Int_ReleaseDelegates();
      VclProperty.DisposeElement<Ixvotix.AudioLab.DSGraph>(ref __m_VCL_Graph);
      base.__INT_Disposed( disposing );
    }
}

}
