/*
 * Wraps a native scope cursor link, exposing three selection mouse events and an owned Selection
 * sub-object. Each event keeps the combined managed handlers next to a dispatcher that registers
 * them with the native handle, and the nested LocalImports classes supply the native entry points
 * each dispatcher calls. Handlers added before a handle exists are rechecked in
 * VCL_PopulateFromStorage. VCLUpdate rebuilds the dispatchers and Selection, and disposal clears
 * native registrations before Selection is released.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;

namespace Ixvotix.PlotLab
{
[System.ComponentModel.ToolboxItem(false)]
[Description( "Link between two scope cursors." )]
public class ScopeCursorLink : DisplayCursorLink
{
	[Description( "On selection mouse down event." )]
	public event HandledMouseEvent SelectionMouseDown
	{
		add
		{
			// The managed list is updated first, then the dispatcher gets the handle and the whole
			// combined delegate. While the handle is still zero, the registration step shown for
			// handled mouse events returns without registering, so the handlers only sit in Value.
			__m_VCL_OnSelectionMouseDown.Value += value;
			__m_VCL_OnSelectionMouseDown.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSelectionMouseDown.Value );
		}
		remove
		{
			// Removing the last handler leaves Value null, and the dispatcher receives that null
			// along with the handle.
			__m_VCL_OnSelectionMouseDown.Value -= value;
			__m_VCL_OnSelectionMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSelectionMouseDown.Value );
		}
	}

	[Description( "On selection mouse up event." )]
	public event MouseEventHandler SelectionMouseUp
	{
		add
		{
			// Same pattern as SelectionMouseDown, using the plain mouse event signature and its
			// own dispatcher.
			__m_VCL_OnSelectionMouseUp.Value += value;
			__m_VCL_OnSelectionMouseUp.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSelectionMouseUp.Value );
		}
		remove
		{
			__m_VCL_OnSelectionMouseUp.Value -= value;
			__m_VCL_OnSelectionMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSelectionMouseUp.Value );
		}
	}

	[Description( "On selection mouse click event." )]
	public event EventHandler SelectionClick
	{
		add
		{
			// Same pattern again, for the parameterless click notification.
			__m_VCL_OnSelectionClick.Value += value;
			__m_VCL_OnSelectionClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnSelectionClick.Value );
		}
		remove
		{
			__m_VCL_OnSelectionClick.Value -= value;
			__m_VCL_OnSelectionClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnSelectionClick.Value );
		}
	}

	[Browsable(true)]
	[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Description( "Specifies whether or not the selection area will be visible, and how it will be painted." )]
	public virtual Ixvotix.PlotLab.ScopeSelection Selection
	{
		get
		{
			return __m_VCL_Selection;
		}
		set
		{
			// The replacement is built from value under the same "Selection" property name before
			// the old selection is disposed. The old one is removed as a child first.
			System.IDisposable VCL_r_Old = __m_VCL_Selection;
			Remove_VCL_Child( __m_VCL_Selection );
			__m_VCL_Selection = new Ixvotix.PlotLab.ScopeSelection( this, "Selection", value );
			VclProperty.DisposeElement( ref VCL_r_Old );
			// The argument is disposed here, so a caller must not use the object it passed in
			// after the assignment.
			value.Dispose();
		}
	}

	static ScopeCursorLink()
	{
		// Maps the native class name to this managed type. The empty ____ForceInit____ below
		// triggers it just by being called.
		TGlobalMap.RegisterVclName( "TSLScopeCursorLink", "Ixvotix.PlotLab.ScopeCursorLink" );
	}

	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Each storage pairs the combined managed handlers (Value) with a dispatcher (Dispatch) that
	/// owns the native registration for one event.
	/// </summary>
	VclEventStorage< global::Ixvotix.PlotLab.HandledMouseEvent, LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseDown > __m_VCL_OnSelectionMouseDown;
	VclEventStorage< MouseEventHandler, LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseUp > __m_VCL_OnSelectionMouseUp;
	VclEventStorage< System.EventHandler, LocalImports.ScopeCursorLink.__t_VCL_OnSelectionClick > __m_VCL_OnSelectionClick;

	/// <summary>
	/// Owned by this link: it is replaced by the Selection setter and by VCLUpdate, and disposed in
	/// __INT_Disposed.
	/// </summary>
	Ixvotix.PlotLab.ScopeSelection __m_VCL_Selection;

	public override void VCL_PopulateFromStorage()
	{
        System.IntPtr handle = Get_Own_Handle();
		// Only a live handle lets the dispatchers register. Each one gets the handle and its
		// current combined handlers, so events subscribed before the handle existed have their
		// chance to be attached.
		if( handle != System.IntPtr.Zero )
		{    
			__m_VCL_OnSelectionMouseDown.Dispatch.CheckReff( handle, __m_VCL_OnSelectionMouseDown.Value );
			__m_VCL_OnSelectionMouseUp.Dispatch.CheckReff( handle, __m_VCL_OnSelectionMouseUp.Value );
			__m_VCL_OnSelectionClick.Dispatch.CheckReff( handle, __m_VCL_OnSelectionClick.Value );
		}
		base.VCL_PopulateFromStorage();
	}

	public override void VCL_DestroyIntStorage()
	{
		// Selection keeps its own storage, so it is dropped before the base class discards this
		// link's.
		__m_VCL_Selection.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	void _VCL_InitMembers( IVclContainer container, ScopeCursorLink other )
	{
	    // Dispatchers must exist before any event add or remove runs, since both dereference
	    // Dispatch. Each one receives this link as its owner.
	    __m_VCL_OnSelectionMouseDown.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseDown( this );
	    __m_VCL_OnSelectionMouseUp.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseUp( this );
	    __m_VCL_OnSelectionClick.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionClick( this );
	    // A copy starts from the other link's Selection; otherwise Selection starts with its
	    // defaults.
	    if( other != null )
			__m_VCL_Selection = new Ixvotix.PlotLab.ScopeSelection( this, "Selection", other.Selection );
		else
			__m_VCL_Selection = new Ixvotix.PlotLab.ScopeSelection( this, "Selection" );
	}

	public ScopeCursorLink() : base()
	{
		_VCL_InitMembers( null, null );
	}

	public ScopeCursorLink( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeCursorLink( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeCursorLink( IVclContainer container, string property_name, ScopeCursorLink other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ScopeCursorLink( IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeCursorLink( IVclContainer container, System.IntPtr handle, ScopeCursorLink other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ScopeCursorLink( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	void VCL_Int_ReleaseDelegates()
	{
		// The handle is read once and used for all three clears. The null checks make a repeated
		// call do nothing.
		System.IntPtr Handle = Get_Own_Handle();
		if( __m_VCL_OnSelectionMouseDown.Dispatch != null )
		{
			// The native side stops calling back before the dispatcher is disposed and dropped.
			__m_VCL_OnSelectionMouseDown.Dispatch.ClearReff( Handle );
			__m_VCL_OnSelectionMouseDown.Dispatch.Dispose();
			__m_VCL_OnSelectionMouseDown.Dispatch = null;
		}
		if( __m_VCL_OnSelectionMouseUp.Dispatch != null )
		{
			__m_VCL_OnSelectionMouseUp.Dispatch.ClearReff( Handle );
			__m_VCL_OnSelectionMouseUp.Dispatch.Dispose();
			__m_VCL_OnSelectionMouseUp.Dispatch = null;
		}
		if( __m_VCL_OnSelectionClick.Dispatch != null )
		{
			__m_VCL_OnSelectionClick.Dispatch.ClearReff( Handle );
			__m_VCL_OnSelectionClick.Dispatch.Dispose();
			__m_VCL_OnSelectionClick.Dispatch = null;
		}
	}

	~ScopeCursorLink()
	{
		// Passes false, so __INT_Disposed skips releasing the dispatchers but still disposes
		// Selection.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The dispatchers are managed objects and are touched only on explicit disposal, never
		// from the finalizer.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		// Selection is disposed on both paths, before the base class's own disposal step.
		VclProperty.DisposeElement( ref __m_VCL_Selection );

		base.__INT_Disposed( disposing );
	}

	public override void VCLUpdate()
	{
		// The base update runs first. The dispatchers and Selection are then replaced with new
		// instances, and the new Selection starts from defaults rather than from the old one,
		// which is removed as a child and disposed.
		base.VCLUpdate();
		
		__m_VCL_OnSelectionMouseDown.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseDown( this );
		__m_VCL_OnSelectionMouseUp.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionMouseUp( this );
		__m_VCL_OnSelectionClick.Dispatch = new LocalImports.ScopeCursorLink.__t_VCL_OnSelectionClick( this );
		System.IDisposable VCL_r_Old1 = __m_VCL_Selection;
		Remove_VCL_Child( __m_VCL_Selection );
		__m_VCL_Selection = new Ixvotix.PlotLab.ScopeSelection( this, "Selection" );
		VclProperty.DisposeElement( ref VCL_r_Old1 );
	}
}
}

namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Native entry points in the scope package, bound by exported name. SetLastError keeps the Win32
/// error of each call readable afterwards.
/// </summary>
internal class ScopeCursorLink
{
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_GetProperty_o_Selection", SetLastError = true )]
	public static extern System.IntPtr SLScope_o_TSLScopeCursorLink_o_GetProperty_o_Selection( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_SetProperty_o_Selection", SetLastError = true )]
	public static extern void SLScope_o_TSLScopeCursorLink_o_SetProperty_o_Selection( System.IntPtr _Instance, System.IntPtr _Value );

	/// <summary>
	/// Binds the generic handled-mouse dispatcher to this event's native setter and clearer. The
	/// two classes below do the same for mouse up and click.
	/// </summary>
	internal class __t_VCL_OnSelectionMouseDown : global::Ixvotix.PlotLab._TPLHandledMouseEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseDown", SetLastError = true )]
		private static extern System.IntPtr SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseDown( System.IntPtr _Instance, global::Ixvotix.PlotLab._TPLHandledMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseDown", SetLastError = true )]
		private static extern void SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseDown( System.IntPtr _Instance );

		public __t_VCL_OnSelectionMouseDown( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// aInstance is what the native side hands back with each callback, so the shared static
		/// dispatch can find this handler object.
		/// </summary>
		protected override void RegisterDelegate( System.IntPtr aVCLHandle, global::Ixvotix.PlotLab._TPLHandledMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
		{
			SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseDown( aVCLHandle, aDelegate, aInstance );
		}

		/// <summary>
		/// Detaches the native event; only the handle is needed.
		/// </summary>
		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{
			SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseDown( aVCLHandle );
		}
	}

	internal class __t_VCL_OnSelectionMouseUp : global::Vcl._TMouseEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseUp", SetLastError = true )]
		private static extern System.IntPtr SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseUp( System.IntPtr _Instance, global::Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseUp", SetLastError = true )]
		private static extern void SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseUp( System.IntPtr _Instance );

		public __t_VCL_OnSelectionMouseUp( object aOwner ) : base( aOwner )
		{
		}

		protected override void RegisterDelegate( System.IntPtr aVCLHandle, global::Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
		{
			SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionMouseUp( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{
			SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionMouseUp( aVCLHandle );
		}
	}

	internal class __t_VCL_OnSelectionClick : global::Vcl._TNotifyEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionClick", SetLastError = true )]
		private static extern System.IntPtr SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionClick( System.IntPtr _Instance, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionClick", SetLastError = true )]
		private static extern void SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionClick( System.IntPtr _Instance );

		public __t_VCL_OnSelectionClick( object aOwner ) : base( aOwner )
		{
		}

		protected override void RegisterDelegate( System.IntPtr aVCLHandle, global::Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
		{
			SLScope_o_TSLScopeCursorLink_o_SetProperty_o_OnSelectionClick( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{
			SLScope_o_TSLScopeCursorLink_o_ClearProperty_o_OnSelectionClick( aVCLHandle );
		}
	}
}
}
