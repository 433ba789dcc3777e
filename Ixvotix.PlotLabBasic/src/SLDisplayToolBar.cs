/*
 * Connects native scope-display toolbar objects to .NET through a button-click event bridge and
 * two property classes, one holding three mouse cursors and one holding a selection's brush and
 * visibility. A native click callback reaches the managed handler through a GCHandle pointer
 * passed at registration, and the handler's Handled answer goes back through a ref argument. Both
 * property classes keep values in a private buffer while no native handle exists or while their
 * container is buffering, then push them to the native object in VCL_PopulateFromStorage. Getters
 * read the buffer first, then the native object, then a default. Cursor values also carry a
 * Populated flag so converted cursors are released on change or disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Vcl;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Carries the Handled flag between a native toolbar button click and managed handlers; the
/// constructor seeds it with the value the native side passed in.
/// </summary>
public class ToolBarButtonClickEventArgs : EventArgs
{
	bool _m_Handled = false;
	public bool Handled
	{
		get
		{
                    return _m_Handled;
		}

		set
		{
                    _m_Handled = value;
		}
	}

public ToolBarButtonClickEventArgs( bool _a_Handled )
{
	_m_Handled = _a_Handled;
}

} // ToolBarButtonClickEventArgs

/// <summary>
/// Bridges the native button-click callback to the owner's managed callback; subclasses supply
/// RegisterDelegate, which hands the delegate and an instance pointer to the native object.
/// </summary>
public abstract class _TSLToolBarButtonClickEvent_EventHandler_ : _VCLBasicEventHandler_<ToolBarButtonClickEvent>
{
	/// <summary>
	/// The second pointer is the GCHandle of this handler, and P2 is the Handled flag passed by
	/// reference so the native caller sees the managed answer.
	/// </summary>
	protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2);

	/// <summary>
	/// Held in a field so the delegate stays reachable while native code may still call it; null
	/// means no callback is registered yet.
	/// </summary>
	CallbackDelegateType m_Delegate = null;

	protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

	public _TSLToolBarButtonClickEvent_EventHandler_( object aOwner )
		: base( aOwner )
	{
	}

	/// <summary>
	/// Copies the incoming flag into fresh args, runs the owner's callback, then writes Handled
	/// back; P1 is not passed on. Example: native sends false, a handler sets Handled to true, and
	/// native receives true.
	/// </summary>
	void Dispatch(Object P1, ref bool P2)
	{
		ToolBarButtonClickEventArgs Args = new ToolBarButtonClickEventArgs( P2 );
		mCallBack(mOwner, Args );

                P2 = Args.Handled;

	}

	/// <summary>
	/// Entry point for native code; it turns the instance pointer back into the handler object,
	/// which only works for the pointer registered in AddReffInt.
	/// </summary>
	static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2)
	{
		((_TSLToolBarButtonClickEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target).Dispatch( P1, ref P2 );
	}

	/// <summary>
	/// Dropping the delegate lets the next AddReffInt register a new one.
	/// </summary>
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected override void AddReffInt( IntPtr aHandle )
	{
		// Registers only when no delegate exists and the native handle is non-zero, so repeated
		// calls do not stack callbacks.
		if( m_Delegate == null && aHandle != IntPtr.Zero )
		{
			m_Delegate = new CallbackDelegateType(StaticDispatch);
			// This GCHandle converted to a pointer is the instance value StaticDispatch receives
			// later.
			IntPtr Instance = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, Instance );
		}
	}

} // TSLToolBarButtonClickEvent_EventHandler_



/// <summary>
/// Horizontal, vertical and crossing-region mouse cursors of a display; each is a Cursor on the
/// .NET side and an int on the native side, converted through TCursorList.
/// </summary>
[Description("Display cursors mouse cursor settings class.")]
[ToolboxItem(false)]
public class DisplayCursorMouseCursor : VclProperty
{
	/// <summary>
	/// Buffer of native int cursor values; an unassigned slot makes the getter fall through to the
	/// native object or the default.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<int> Horizontal;
		public VclTmpStorage<int> Vertical;
		public VclTmpStorage<int> Both;
	}

	static DisplayCursorMouseCursor()
	{
		TGlobalMap.RegisterVclName( "TSLDisplayCursorMouseCursor", "Ixvotix.PlotLab.DisplayCursorMouseCursor" );
	}

// Force the static constructor to be automatically called by the code.
public static void ____ForceInit____()
{
}
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// Each holds the last .NET cursor set and a Populated flag; a populated value is released
	/// through TCursorList.ReleaseNetCursor when it changes or when this object is disposed.
	/// </summary>
	VclCursor __Horizontal__;
	VclCursor __Vertical__;
	VclCursor __Both__;

	/// <summary>
	/// Child properties created in this container read this to decide whether to buffer their own
	/// values too.
	/// </summary>
	public override bool Get_Has_Storage()
	{
            return __VCL_TMP_Storage__ != null;
	}


	/// <summary>
	/// Snapshots the live native values into a new buffer once; an existing buffer is kept as is.
	/// With no handle the buffer starts empty, so getters return defaults until something is set.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{

				// The getter still reads the native object because the buffer is assigned only
				// after all three reads. NetToVclCursor gets true only for a cursor not yet
				// populated, which is then marked populated.
				Storage.Horizontal.Set( TCursorList.NetToVclCursor( Horizontal, ! __Horizontal__.Populated ) );
				__Horizontal__.Populated = true;

				Storage.Vertical.Set( TCursorList.NetToVclCursor( Vertical, ! __Vertical__.Populated ) );
				__Vertical__.Populated = true;

				Storage.Both.Set( TCursorList.NetToVclCursor( Both, ! __Both__.Populated ) );
				__Both__.Populated = true;

			}
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Needs a handle. The buffer is detached before replaying, so the setters below call the
	/// native imports instead of writing back into storage.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( Storage.Horizontal.IsAssigned() )
				Horizontal = TCursorList.VclToNetCursor( Storage.Horizontal.Get() );
			if( Storage.Vertical.IsAssigned() )
				Vertical = TCursorList.VclToNetCursor( Storage.Vertical.Get() );
			if( Storage.Both.IsAssigned() )
				Both = TCursorList.VclToNetCursor( Storage.Both.Get() );
		}
		base.VCL_PopulateFromStorage();
	}	

	[Browsable(true)]
	[Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the horizontal cursors.")]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Cursor Horizontal
	{
		get
		{
			// Falls back to Cursors.Default when neither the buffer nor a native handle supplies a
			// value.
			return __VCL_Getter_Horizontal( Cursors.Default );
		}
		set
		{
			// Compared with the last value set through this wrapper, not with what the native
			// object currently holds.
			bool NewValue = value != __Horizontal__.Value;
			// A changed value releases the previously populated cursor and clears Populated, so
			// disposal does not release it again.
			if( __Horizontal__.Populated )
			{
				if( NewValue )
				{
					TCursorList.ReleaseNetCursor( __Horizontal__.Value );
					__Horizontal__.Populated = false;
				}
			}

			__Horizontal__.Value = value;

			// With neither a handle nor a buffer, a buffer is created so the value is kept until
			// the native object exists.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			// An existing buffer takes the value even when a handle exists; it then reaches the
			// native object only through VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Horizontal.Set( TCursorList.NetToVclCursor( value, NewValue ) );
			else
				LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Horizontal( Get_Own_Handle(), TCursorList.NetToVclCursor( value, NewValue ) );
		}

	}

	/// <summary>
	/// Lookup order: assigned buffer slot, then the native getter, then the given default.
	/// </summary>
	protected Cursor __VCL_Getter_Horizontal( Cursor _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Horizontal.IsAssigned() )
			return TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Horizontal.Get() );

		if( Get_Own_Handle() != IntPtr.Zero )
			return  TCursorList.VclToNetCursor( LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Horizontal( Get_Own_Handle() ) );

		return _default_value_;

	}

	/// <summary>
	/// Same buffering, release and lookup rules as Horizontal, applied to the vertical cursors.
	/// </summary>
	[Browsable(true)]
	[Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the vertical cursors.")]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Cursor Vertical
	{
		get
		{
			return __VCL_Getter_Vertical( Cursors.Default );
		}
		set
		{
			bool NewValue = value != __Vertical__.Value;
			if( __Vertical__.Populated )
			{
				if( NewValue )
				{
					TCursorList.ReleaseNetCursor( __Vertical__.Value );
					__Vertical__.Populated = false;
				}
			}

			__Vertical__.Value = value;

			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Vertical.Set( TCursorList.NetToVclCursor( value, NewValue ) );
			else
				LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Vertical( Get_Own_Handle(), TCursorList.NetToVclCursor( value, NewValue ) );
		}

	}

	protected Cursor __VCL_Getter_Vertical( Cursor _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Vertical.IsAssigned() )
			return TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Vertical.Get() );

		if( Get_Own_Handle() != IntPtr.Zero )
			return  TCursorList.VclToNetCursor( LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Vertical( Get_Own_Handle() ) );

		return _default_value_;
	}
	/// <summary>
	/// Same buffering, release and lookup rules as Horizontal, applied to the region where both
	/// cursor kinds cross.
	/// </summary>
	[Browsable(true)]
	[Description("Specifies the image used to represent the mouse pointer when it passes into the cross region covered by the horizontal and vertical cursors.")]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Cursor Both
	{
		get
		{
			return __VCL_Getter_Both( Cursors.Default );
		}
		set
		{
			bool NewValue = value != __Both__.Value;
			if( __Both__.Populated )
			{
				if( NewValue )
				{
					TCursorList.ReleaseNetCursor( __Both__.Value );
					__Both__.Populated = false;
				}
			}

			__Both__.Value = value;

			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Both.Set( TCursorList.NetToVclCursor( value, NewValue ) );
			else
				LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Both( Get_Own_Handle(), TCursorList.NetToVclCursor( value, NewValue ) );
		}

	}

	protected Cursor __VCL_Getter_Both( Cursor _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Both.IsAssigned() )
			return TCursorList.VclToNetCursor( __VCL_TMP_Storage__.Both.Get() );

		if( Get_Own_Handle() != IntPtr.Zero )
			return  TCursorList.VclToNetCursor( LocalImports.DisplayCursorMouseCursor.SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Both( Get_Own_Handle() ) );

		return _default_value_;
	}

	/// <summary>
	/// Discards buffered values without sending them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Shared by every constructor: clears Populated, buffers when the container buffers, then
	/// copies from other, preferring its assigned buffer slots and otherwise reading through its
	/// getters when it reports storage or a handle.
	/// </summary>
	void _VCL_InitMembers(IVclContainer container, DisplayCursorMouseCursor other )
	{
		// Starting false keeps the first changing setter from releasing a cursor this object never
		// populated.
		__Horizontal__.Populated = false;
		__Vertical__.Populated = false;
		__Both__.Populated = false;
		if( container != null )
			if( container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

		if( other != null )
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Horizontal.IsAssigned() )
					Horizontal = TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Horizontal.Get() );

				if( other.__VCL_TMP_Storage__.Vertical.IsAssigned() )
					Vertical = TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Vertical.Get() );

				if( other.__VCL_TMP_Storage__.Both.IsAssigned() )
					Both = TCursorList.VclToNetCursor( other.__VCL_TMP_Storage__.Both.Get() );

			}

			else
				if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{

				Horizontal = other.Horizontal;

				Vertical = other.Vertical;

				Both = other.Both;

				}

	}

	/// <summary>
	/// A standalone instance has no container or handle, so it buffers every value from the start.
	/// </summary>
	public DisplayCursorMouseCursor()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public DisplayCursorMouseCursor( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayCursorMouseCursor( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayCursorMouseCursor( IVclContainer container, string property_name, DisplayCursorMouseCursor other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DisplayCursorMouseCursor( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayCursorMouseCursor( IVclContainer container, IntPtr handle, DisplayCursorMouseCursor other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public DisplayCursorMouseCursor( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~DisplayCursorMouseCursor()
	{
		Dispose( false );
	}

	/// <summary>
	/// Releases only cursors still marked Populated, which VCL_PopulateStorage sets and a changing
	/// setter clears, before the base cleanup runs.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		if( __Horizontal__.Populated )
		{
			TCursorList.ReleaseNetCursor( __Horizontal__.Value );
		}

		if( __Vertical__.Populated )
		{
			TCursorList.ReleaseNetCursor( __Vertical__.Value );
		}

		if( __Both__.Populated )
		{
			TCursorList.ReleaseNetCursor( __Both__.Value );
		}

		base.__INT_Disposed(disposing);
	}

} // DisplayCursorMouseCursor
}// Ixvotix.PlotLab

namespace Ixvotix.PlotLab.LocalImports
{
	// Don't touch Imports here. This part is automatically generated by a tool.

	class DisplayCursorMouseCursor
	{
		// GetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static int SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Horizontal(IntPtr _Instance);

		// SetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static void SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Horizontal(IntPtr _Instance, int _Value);

		// GetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static int SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Vertical(IntPtr _Instance);

		// SetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static void SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Vertical(IntPtr _Instance, int _Value);

		// GetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static int SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_GetProperty_o_Both(IntPtr _Instance);

		// SetProperty

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public extern static void SLDisplayToolBar_o_TSLDisplayCursorMouseCursor_o_SetProperty_o_Both(IntPtr _Instance, int _Value);
	}
}// Ixvotix.PlotLab.LocalImports

namespace Ixvotix.PlotLab
{
/// <summary>
/// Selection area settings: a brush kept as a child property object and a Visible flag that follows
/// the same buffer-or-native pattern as the cursor settings.
/// </summary>
[Description("Selection area between 2 cursors settings.")]
[ToolboxItem(false)]
public class ScopeSelection : VclProperty
{
	class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Visible;
	}

	static ScopeSelection()
	{
		TGlobalMap.RegisterVclName( "TSLScopeSelection", "Ixvotix.PlotLab.ScopeSelection" );
	}

// Force the static constructor to be automatically called by the code.
public static void ____ForceInit____()
{
}
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	/// <summary>
	/// _VCL_InitMembers always creates it, either as a copy of other's brush or empty, and Brush,
	/// VCL_DestroyIntStorage and disposal use it without a null check.
	/// </summary>
	VclBrush __m_VCL_Brush;

	public override bool Get_Has_Storage()
	{
            return __VCL_TMP_Storage__ != null;
	}


	/// <summary>
	/// Snapshots Visible from the native object into a new buffer only when a handle exists; an
	/// existing buffer is left unchanged.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{

				Storage.Visible.Set( Visible );
			}
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Detaches the buffer before writing so Visible's setter calls the native import instead of
	/// buffering again.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;
			if( Storage.Visible.IsAssigned() )
				Visible = Storage.Visible.Get();
		}
		base.VCL_PopulateFromStorage();
	}	

	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Description("Specifies the Brush to be used for the painting of the selection.")]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual VclBrush Brush
	{
		get
		{
			return __m_VCL_Brush;
		}
		set
		{
			// Replaces the child brush with a copy of value bound to this object under the name
			// Brush, disposes the old child, then disposes value itself, so the caller's brush
			// must not be used after the assignment.
			IDisposable OldValue = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new VclBrush( this, "Brush", value );

			DisposeElement( ref OldValue );
			value.Dispose();
		}
	}

	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
	[Description("Specifies if the selection is visible.")]
	[DefaultValue(false)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual bool Visible
	{
		get
		{
			// Returns false, matching DefaultValue, when nothing is buffered and no handle exists.
			return __VCL_Getter_Visible( false );
		}
		set
		{
			// Creates a buffer when there is neither a handle nor a buffer; any existing buffer
			// takes the value in preference to the native call.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Visible.Set( value );
			else
				LocalImports.ScopeSelection.SLDisplayToolBar_o_TSLScopeSelection_o_SetProperty_o_Visible( Get_Own_Handle(), value );

		}

	}

	protected bool __VCL_Getter_Visible( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Visible.IsAssigned() )
			return  __VCL_TMP_Storage__.Visible.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ScopeSelection.SLDisplayToolBar_o_TSLScopeSelection_o_GetProperty_o_Visible( Get_Own_Handle() );

		return _default_value_;
	}	

	/// <summary>
	/// Also drops the brush's own buffer, so pending brush values are discarded together with
	/// Visible.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_Brush.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Brush is copied from other when one is given, else created empty; Visible comes from other's
	/// assigned buffer slot, or through its getter when other reports storage or a handle.
	/// </summary>
	void _VCL_InitMembers(IVclContainer container, ScopeSelection other )
	{
		if( container != null )
			if( container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

		if( other != null )
		{
			__m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					Visible = other.__VCL_TMP_Storage__.Visible.Get();

			}

			else
				if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				{

				Visible = other.Visible;

				}

		}
		else
			__m_VCL_Brush = new VclBrush( this, "Brush" );


	}

	/// <summary>
	/// Standalone instances buffer from the start since no native handle exists.
	/// </summary>
	public ScopeSelection()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public ScopeSelection( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeSelection( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeSelection( IVclContainer container, string property_name, ScopeSelection other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ScopeSelection( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public ScopeSelection( IVclContainer container, IntPtr handle, ScopeSelection other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public ScopeSelection( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~ScopeSelection()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// The child brush is disposed before the base cleanup runs.
		DisposeElement( ref __m_VCL_Brush );
		base.__INT_Disposed(disposing);
	}

} // ScopeSelection
}

namespace Ixvotix.PlotLab.LocalImports
{
	// Don't touch Imports here. This part is automatically generated by a tool.

	class ScopeSelection
	{
		// GetProperty

[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
public extern static IntPtr SLDisplayToolBar_o_TSLScopeSelection_o_GetProperty_o_Brush(IntPtr _Instance);

// SetProperty

[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
public extern static void SLDisplayToolBar_o_TSLScopeSelection_o_SetProperty_o_Brush(IntPtr _Instance, IntPtr _Value);

		// GetProperty

[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
public extern static bool SLDisplayToolBar_o_TSLScopeSelection_o_GetProperty_o_Visible(IntPtr _Instance);

// SetProperty

[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
public extern static void SLDisplayToolBar_o_TSLScopeSelection_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);
	}
}// Ixvotix.PlotLab.LocalImports
