/*
 * Exposes a native control's mouse, click and double-click events as .NET events. Each event's
 * combined managed delegate sits in a VclEventStorage field, and that field's Dispatch object
 * forwards registrations to the native side. Adding or removing a handler first updates Value,
 * then hands the whole new chain and the control's own handle to Dispatch. VCL_PopulateFromStorage
 * passes every stored chain to its dispatcher again once a handle exists. _VCL_InitializeDefaults
 * must create the dispatchers before any subscription, and VCL_Int_ReleaseDelegates clears,
 * disposes and nulls them on release or disposal.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
	[Description("Base abstract class for Lab Packs controls.")]
    public class CustomControl : Vcl.VclControl
  {
	#region VCL
    /// <summary>
    /// Each storage pairs the combined managed delegate (Value) with a dispatcher (Dispatch) of the
    /// matching LocalImports type. Dispatch is null until _VCL_InitializeDefaults runs, and null
    /// again after VCL_Int_ReleaseDelegates.
    /// </summary>
    private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.CustomControl.__t_VCL_OnMouseMove> __m_VCL_OnMouseMove;
    private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.CustomControl.__t_VCL_OnMouseDown> __m_VCL_OnMouseDown;
    private Vcl.VclEventStorage<System.Windows.Forms.MouseEventHandler, LocalImports.CustomControl.__t_VCL_OnMouseUp> __m_VCL_OnMouseUp;
    /// <summary>
    /// Click and MouseClick both use this one storage, so handlers added through either event form
    /// a single chain and go through one dispatcher.
    /// </summary>
    private Vcl.VclEventStorage<System.EventHandler, LocalImports.CustomControl.__t_VCL_OnClick> __m_VCL_OnClick;
    /// <summary>
    /// DoubleClick and MouseDoubleClick both use this one storage, in the same way Click and
    /// MouseClick share theirs.
    /// </summary>
    private Vcl.VclEventStorage<System.EventHandler, LocalImports.CustomControl.__t_VCL_OnDblClick> __m_VCL_OnDblClick;
    /// <summary>
    /// Records the native class name against this type's full name in TGlobalMap the first time the
    /// type is used.
    /// </summary>
    static CustomControl()
    {
      Vcl.TGlobalMap.RegisterVclName( "TLPCustomControl", "Ixvotix.BasicLab.CustomControl" );
    }
    /// <summary>
    /// The body is empty. Calling it runs the static constructor if it has not run yet, so the name
    /// mapping is in place before it is needed.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }
    /// <summary>
    /// With a non-zero handle, passes every stored chain to its dispatcher's CheckReff, so handlers
    /// added before the handle existed are handed over now. With a zero handle only the base class
    /// runs.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      IntPtr VCLHandle = Get_Own_Handle();
      if( VCLHandle != IntPtr.Zero )
      {
        __m_VCL_OnMouseMove.Dispatch.CheckReff( VCLHandle, __m_VCL_OnMouseMove.Value );
        __m_VCL_OnMouseDown.Dispatch.CheckReff( VCLHandle, __m_VCL_OnMouseDown.Value );
        __m_VCL_OnMouseUp.Dispatch.CheckReff( VCLHandle, __m_VCL_OnMouseUp.Value );
        __m_VCL_OnClick.Dispatch.CheckReff( VCLHandle, __m_VCL_OnClick.Value );
        __m_VCL_OnDblClick.Dispatch.CheckReff( VCLHandle, __m_VCL_OnDblClick.Value );
      }
      base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Hides the inherited Control.MouseMove event, so handlers live in __m_VCL_OnMouseMove rather
    /// than in the base WinForms event list.
    /// </summary>
    public new event System.Windows.Forms.MouseEventHandler MouseMove
    {
      add
      {
        // Value is updated before AddReff, so the dispatcher always receives the whole combined
        // chain rather than just the new handler. Delegate.Combine with a null Value returns value
        // itself.
        __m_VCL_OnMouseMove.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseMove.Value, value );
        __m_VCL_OnMouseMove.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
      }
      remove
      {
        // Delegate.Remove drops the last matching occurrence. Removing the only handler leaves
        // Value null, and that null chain is what RemoveReff receives.
        __m_VCL_OnMouseMove.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseMove.Value, value );
        __m_VCL_OnMouseMove.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseMove.Value );
      }
    }

    /// <summary>
    /// Follows the MouseMove pattern, using the mouse-down storage and dispatcher.
    /// </summary>
    public new event System.Windows.Forms.MouseEventHandler MouseDown
    {
      add
      {
        __m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseDown.Value, value );
        __m_VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
      }
      remove
      {
        __m_VCL_OnMouseDown.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseDown.Value, value );
        __m_VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseDown.Value );
      }
    }

    /// <summary>
    /// Follows the MouseMove pattern, using the mouse-up storage and dispatcher.
    /// </summary>
    public new event System.Windows.Forms.MouseEventHandler MouseUp
    {
      add
      {
        __m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Combine( __m_VCL_OnMouseUp.Value, value );
        __m_VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
      }
      remove
      {
        __m_VCL_OnMouseUp.Value = ( System.Windows.Forms.MouseEventHandler )System.Delegate.Remove( __m_VCL_OnMouseUp.Value, value );
        __m_VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnMouseUp.Value );
      }
    }

    /// <summary>
    /// Hides Control.Click. The System.EventHandler chain is kept in __m_VCL_OnClick.
    /// </summary>
    public new event System.EventHandler Click
    {
      add
      {
        __m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnClick.Value, value );
        __m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
      }
      remove
      {
        __m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnClick.Value, value );
        __m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
      }
    }

    /// <summary>
    /// Typed as System.EventHandler rather than the MouseEventHandler of Control.MouseClick, and it
    /// edits the same chain as Click. Removing a delegate here can therefore remove one that was
    /// added through Click.
    /// </summary>
    public new event System.EventHandler MouseClick
    {
      add
      {
        __m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnClick.Value, value );
        __m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
      }
      remove
      {
        __m_VCL_OnClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnClick.Value, value );
        __m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
      }
    }

    /// <summary>
    /// Hides Control.DoubleClick. The chain is kept in __m_VCL_OnDblClick.
    /// </summary>
    public new event System.EventHandler DoubleClick
    {
      add
      {
        __m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnDblClick.Value, value );
        __m_VCL_OnDblClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
      }
      remove
      {
        __m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnDblClick.Value, value );
        __m_VCL_OnDblClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
      }
    }

    /// <summary>
    /// Edits the same chain as DoubleClick, so a delegate added through one can be removed through
    /// the other.
    /// </summary>
    public new event System.EventHandler MouseDoubleClick
    {
      add
      {
        __m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Combine( __m_VCL_OnDblClick.Value, value );
        __m_VCL_OnDblClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
      }
      remove
      {
        __m_VCL_OnDblClick.Value = ( System.EventHandler )System.Delegate.Remove( __m_VCL_OnDblClick.Value, value );
        __m_VCL_OnDblClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDblClick.Value );
      }
    }

    

    /// <summary>
    /// Passes from_default true to the base, then initializes defaults with FormInitSection false,
    /// which also creates the event dispatchers.
    /// </summary>
    public CustomControl() : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// m_InUpdate is raised around default initialization and restored afterwards. FormInitSection
    /// is true only when a root component is given.
    /// </summary>
    public CustomControl( @System.ComponentModel.IComponent root ) : base( null, root, false )
    {
			m_InUpdate++;

      _VCL_InitializeDefaults( root != null, false );

			m_InUpdate--;
		}

    /// <summary>
    /// Same steps as the root constructor, but the container goes to the base. A null container
    /// gives FormInitSection false.
    /// </summary>
    public CustomControl( @System.ComponentModel.IContainer container ) : base( container, null, false )
    {
			m_InUpdate++;

      _VCL_InitializeDefaults( container != null, false );

			m_InUpdate--;
		}

    /// <summary>
    /// FormInitSection is passed straight through, and no update counter is raised.
    /// </summary>
    public CustomControl(bool FormInitSection) : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Raises m_InLayerUpdate around default initialization.
    /// </summary>
    public CustomControl( @System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
			m_InLayerUpdate++;

      _VCL_InitializeDefaults( root != null, false );

			m_InLayerUpdate--;
		}

    /// <summary>
    /// Runs no default initialization, so every Dispatch stays null. A derived class that uses this
    /// constructor must call _VCL_InitializeDefaults before any event is subscribed.
    /// </summary>
    protected CustomControl( @System.ComponentModel.IContainer container, @System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Hides the base method of the same name. It calls the base with Opened forced to true, then
    /// creates one dispatcher per event, each given this control as its owner. It must run before
    /// any add or remove accessor, since those dereference Dispatch.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      base._VCL_InitializeDefaults( FormInitSection, true );
      __m_VCL_OnMouseMove.Dispatch = new LocalImports.CustomControl.__t_VCL_OnMouseMove( this );
      __m_VCL_OnMouseDown.Dispatch = new LocalImports.CustomControl.__t_VCL_OnMouseDown( this );
      __m_VCL_OnMouseUp.Dispatch = new LocalImports.CustomControl.__t_VCL_OnMouseUp( this );
      __m_VCL_OnClick.Dispatch = new LocalImports.CustomControl.__t_VCL_OnClick( this );
      __m_VCL_OnDblClick.Dispatch = new LocalImports.CustomControl.__t_VCL_OnDblClick( this );
    }

    /// <summary>
    /// Reads the handle once. For each event whose dispatcher exists, it calls ClearReff, disposes
    /// the dispatcher and sets it to null. The null checks make a second call a no-op, which
    /// matters because both VCL_ReleaseDelegates and disposal reach this method.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
      IntPtr VCLHandle = Get_Own_Handle();
      if( __m_VCL_OnMouseMove.Dispatch != null )
      {
        __m_VCL_OnMouseMove.Dispatch.ClearReff( VCLHandle );
        __m_VCL_OnMouseMove.Dispatch.Dispose();
        __m_VCL_OnMouseMove.Dispatch = null;
      }
      if( __m_VCL_OnMouseDown.Dispatch != null )
      {
        __m_VCL_OnMouseDown.Dispatch.ClearReff( VCLHandle );
        __m_VCL_OnMouseDown.Dispatch.Dispose();
        __m_VCL_OnMouseDown.Dispatch = null;
      }
      if( __m_VCL_OnMouseUp.Dispatch != null )
      {
        __m_VCL_OnMouseUp.Dispatch.ClearReff( VCLHandle );
        __m_VCL_OnMouseUp.Dispatch.Dispose();
        __m_VCL_OnMouseUp.Dispatch = null;
      }
      if( __m_VCL_OnClick.Dispatch != null )
      {
        __m_VCL_OnClick.Dispatch.ClearReff( VCLHandle );
        __m_VCL_OnClick.Dispatch.Dispose();
        __m_VCL_OnClick.Dispatch = null;
      }
      if( __m_VCL_OnDblClick.Dispatch != null )
      {
        __m_VCL_OnDblClick.Dispatch.ClearReff( VCLHandle );
        __m_VCL_OnDblClick.Dispatch.Dispose();
        __m_VCL_OnDblClick.Dispatch = null;
      }
    }
    /// <summary>
    /// This class's dispatchers are released before the base releases its own.
    /// </summary>
    protected override void VCL_ReleaseDelegates()
    {
      VCL_Int_ReleaseDelegates();
      base.VCL_ReleaseDelegates();
    }
	#endregion VCL
		~CustomControl()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispatchers are released only when disposing is true. On a false call, such as the
		/// finalizer's, they are left alone and only the base runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			    VCL_Int_ReleaseDelegates();

			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports
{
  /// <summary>
  /// Holds one dispatcher class per event. Each binds its base handler's RegisterDelegate and
  /// ClearDelegate hooks to a set and a clear entry point in the native library.
  /// </summary>
  internal class CustomControl
  {

    internal class __t_VCL_OnMouseMove : Vcl._TMouseMoveEvent_EventHandler_
    {
      /// <summary>
      /// SetLastError = true lets the caller read the native error code through
      /// Marshal.GetLastWin32Error. RegisterDelegate ignores the returned IntPtr.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseMove", SetLastError = true)]
      private static extern IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseMove( IntPtr _Instance, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseMove", SetLastError = true)]
      private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseMove( IntPtr _Instance );
      public __t_VCL_OnMouseMove( object aOwner ) : base( aOwner ) {}
      /// <summary>
      /// Hands the callback delegate and its instance pointer to the native side for the given
      /// handle.
      /// </summary>
      protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseMove( aVCLHandle, aDelegate, aInstance );
      }

      /// <summary>
      /// Removes the native binding for the handle. No callback is passed.
      /// </summary>
      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseMove( aVCLHandle );
      }
    }

    /// <summary>
    /// Same shape as the mouse-move dispatcher, built on the mouse-event handler base and the
    /// mouse-down entry points.
    /// </summary>
    internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseDown", SetLastError = true)]
      private static extern IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseDown( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseDown", SetLastError = true)]
      private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseDown( IntPtr _Instance );
      public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner ) {}
      protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseDown( aVCLHandle );
      }
    }

    /// <summary>
    /// Same shape as the mouse-down dispatcher, using the mouse-up entry points.
    /// </summary>
    internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseUp", SetLastError = true)]
      private static extern IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseUp( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseUp", SetLastError = true)]
      private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseUp( IntPtr _Instance );
      public __t_VCL_OnMouseUp( object aOwner ) : base( aOwner ) {}
      protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        LPControl_o_TLPCustomControl_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        LPControl_o_TLPCustomControl_o_ClearProperty_o_OnMouseUp( aVCLHandle );
      }
    }

    /// <summary>
    /// Built on the notify-event handler base. It serves both Click and MouseClick through one
    /// storage.
    /// </summary>
    internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_OnClick", SetLastError = true)]
      private static extern IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnClick( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_ClearProperty_o_OnClick", SetLastError = true)]
      private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnClick( IntPtr _Instance );
      public __t_VCL_OnClick( object aOwner ) : base( aOwner ) {}
      protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        LPControl_o_TLPCustomControl_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        LPControl_o_TLPCustomControl_o_ClearProperty_o_OnClick( aVCLHandle );
      }
    }

    /// <summary>
    /// Built on the notify-event handler base. It serves both DoubleClick and MouseDoubleClick.
    /// </summary>
    internal class __t_VCL_OnDblClick : Vcl._TNotifyEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_SetProperty_o_OnDblClick", SetLastError = true)]
      private static extern IntPtr LPControl_o_TLPCustomControl_o_SetProperty_o_OnDblClick( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint = "LPControl_o_TLPCustomControl_o_ClearProperty_o_OnDblClick", SetLastError = true)]
      private static extern void LPControl_o_TLPCustomControl_o_ClearProperty_o_OnDblClick( IntPtr _Instance );
      public __t_VCL_OnDblClick( object aOwner ) : base( aOwner ) {}
      protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        LPControl_o_TLPCustomControl_o_SetProperty_o_OnDblClick( aVCLHandle, aDelegate, aInstance );
      }

      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        LPControl_o_TLPCustomControl_o_ClearProperty_o_OnDblClick( aVCLHandle );
      }
    }
  }
}
