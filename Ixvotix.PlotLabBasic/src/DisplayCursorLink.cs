/*
 * Wraps a native display cursor link, reached through a handle, as a .NET component with two
 * cursor indices, a mouse cursor, a measurement line and five mouse events. Each property getter
 * reads the temporary FStorage first, then the native object, then a fixed default. Each setter
 * writes into FStorage whenever it exists or no handle exists yet, and calls the native setter
 * otherwise. VCL_PopulateStorage snapshots native values into FStorage, and
 * VCL_PopulateFromStorage later pushes the assigned values back to a live handle and re-syncs the
 * event dispatchers. Event handlers are kept as combined delegates, and each change is reported to
 * a per-event dispatcher under the current handle.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;

namespace Ixvotix.PlotLab
{
[ToolboxItem( false )]
[Description("Link between two display cursors.")]
public class DisplayCursorLink :
DisplaySelectableCollectionItem
{
	/// <summary>
	/// Each event field pairs the combined managed delegate (Value) with a dispatcher object
	/// (Dispatch) that is told about every change; dispatchers are created in _VCL_InitMembers and
	/// VCLUpdate and released in VCL_Int_ReleaseDelegates.
	/// </summary>
	private Vcl.VclEventStorage<EventHandler, LocalImports.DisplayCursorLink.__t_VCL_OnClick> __VCL_OnClick;
	private Vcl.VclEventStorage<MouseEventHandler, LocalImports.DisplayCursorLink.__t_VCL_OnMouseDown> __VCL_OnMouseDown;
	private Vcl.VclEventStorage<MouseEventHandler, LocalImports.DisplayCursorLink.__t_VCL_OnMouseUp> __VCL_OnMouseUp;
	private Vcl.VclEventStorage<EventHandler, LocalImports.DisplayCursorLink.__t_VCL_OnMouseEnter> __VCL_OnMouseEnter;
	private Vcl.VclEventStorage<EventHandler, LocalImports.DisplayCursorLink.__t_VCL_OnMouseLeave> __VCL_OnMouseLeave;

	/// <summary>
	/// Holds property values while the native object is not used; each slot remembers whether it
	/// was assigned, so only assigned slots override the native value or get pushed back to it.
	/// </summary>
	private class TCursorLinkStorage
	{
		public Vcl.VclTmpStorage<int>		BeginCursorIndex;
		public Vcl.VclTmpStorage<int>		EndCursorIndex;
		public Vcl.VclTmpStorage<int>		MouseCursor;
	}
	/// <summary>
	/// When non-null, property reads and writes go through the slots above instead of the native
	/// object, even if a handle exists.
	/// </summary>
	private TCursorLinkStorage FStorage;

	/// <summary>
	/// Value is the last .NET cursor assigned; Populated marks that this object must release it
	/// through ReleaseNetCursor when it is replaced or on dispose.
	/// </summary>
	private Vcl.VclCursor __MouseCursor__;

	/// <summary>
	/// Child object for the measurement line settings; the setter and VCLUpdate replace it with a
	/// new instance rather than changing it in place.
	/// </summary>
	private ScopeMeasurementLine __m_VCL_MeasurementLine;

	[Description("Occurs when the user clicks the display cursor link.")]
	public event EventHandler Click
	{
		add
		{
			// The whole combined delegate, not just the added handler, is handed to the
			// dispatcher, so it always sees the full handler list.
			__VCL_OnClick.Value = (EventHandler)Delegate.Combine( __VCL_OnClick.Value, value );
			__VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __VCL_OnClick.Value );
		}
		remove
		{
			__VCL_OnClick.Value = (EventHandler)Delegate.Remove( __VCL_OnClick.Value, value );
			// After the last handler is removed, Value becomes null, and that null is what the
			// dispatcher receives.
			__VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __VCL_OnClick.Value );
		}
	}

	[Description("Occurs when the user presses a mouse button with the mouse pointer over the cursor link.")]
	public event MouseEventHandler MouseDown
	{
		add
		{
			__VCL_OnMouseDown.Value = (MouseEventHandler)Delegate.Combine( __VCL_OnMouseDown.Value, value );
			__VCL_OnMouseDown.Dispatch.AddReff( Get_Own_Handle(), __VCL_OnMouseDown.Value );
		}
		remove
		{
			__VCL_OnMouseDown.Value = (MouseEventHandler)Delegate.Remove( __VCL_OnMouseDown.Value, value );
			__VCL_OnMouseDown.Dispatch.RemoveReff( Get_Own_Handle(), __VCL_OnMouseDown.Value );
		}
	}

	[Description("Occurs when the user releases a mouse button that was pressed with the mouse pointer over the cursor link.")]
	public event MouseEventHandler MouseUp
	{
		add
		{
			__VCL_OnMouseUp.Value = (MouseEventHandler)Delegate.Combine( __VCL_OnMouseUp.Value, value );
			__VCL_OnMouseUp.Dispatch.AddReff( Get_Own_Handle(), __VCL_OnMouseUp.Value );
		}
		remove
		{
			__VCL_OnMouseUp.Value = (MouseEventHandler)Delegate.Remove( __VCL_OnMouseUp.Value, value );
			__VCL_OnMouseUp.Dispatch.RemoveReff( Get_Own_Handle(), __VCL_OnMouseUp.Value );
		}
	}

	[Description("Occurs when the mouse pointer moves over the display cursor link.")]
	public event EventHandler MouseEnter
	{
		add
		{
			__VCL_OnMouseEnter.Value = (EventHandler)Delegate.Combine( __VCL_OnMouseEnter.Value, value );
			__VCL_OnMouseEnter.Dispatch.AddReff( Get_Own_Handle(), __VCL_OnMouseEnter.Value );
		}
		remove
		{
			__VCL_OnMouseEnter.Value = (EventHandler)Delegate.Remove( __VCL_OnMouseEnter.Value, value );
			__VCL_OnMouseEnter.Dispatch.RemoveReff( Get_Own_Handle(), __VCL_OnMouseEnter.Value );
		}
	}

	[Description("Occurs when the mouse pointer moves off from over the display cursor link.")]
	public event EventHandler MouseLeave
	{
		add
		{
			__VCL_OnMouseLeave.Value = (EventHandler)Delegate.Combine( __VCL_OnMouseLeave.Value, value );
			__VCL_OnMouseLeave.Dispatch.AddReff( Get_Own_Handle(), __VCL_OnMouseLeave.Value );
		}
		remove
		{
			__VCL_OnMouseLeave.Value = (EventHandler)Delegate.Remove( __VCL_OnMouseLeave.Value, value );
			__VCL_OnMouseLeave.Dispatch.RemoveReff( Get_Own_Handle(), __VCL_OnMouseLeave.Value );
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description("Specifies the settings for the measurement line.")]
	public virtual ScopeMeasurementLine MeasurementLine
	{
		get { return __m_VCL_MeasurementLine; }
		set
		{
			// Keeps the old instance so it is disposed only after it has left the child list and
			// its replacement exists.
			System.IDisposable old_value = __m_VCL_MeasurementLine;
			Remove_VCL_Child( __m_VCL_MeasurementLine );
			__m_VCL_MeasurementLine = new ScopeMeasurementLine( this, "MeasurementLine", value );
			Vcl.VclProperty.DisposeElement( ref old_value );
			// The passed-in object is disposed once the new instance has been built from it, so
			// callers must not reuse it; a null value throws here at the latest.
			value.Dispose();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description("Specifies the index of the first (beginning) cursor to which the link is established.")]
	public virtual int BeginCursorIndex
	{
		get { return __VCL_Getter_BeginCursorIndex( 0 ); }
		set
		{
			// With no handle, the first write creates storage, so the value is kept until
			// VCL_PopulateFromStorage can push it to the native object.
			if( Get_Own_Handle() == System.IntPtr.Zero && FStorage == null )
				FStorage = new TCursorLinkStorage();

			// Storage wins even when a handle exists, for example between VCL_PopulateStorage and
			// VCL_PopulateFromStorage, so the native object is not touched during that time.
			if( FStorage != null )
			{
				FStorage.BeginCursorIndex.Set( value );
				return;
			}

			// Reached only when a handle exists and there is no storage.
			LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_BeginCursorIndex( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_BeginCursorIndex( int _default_value_ )
	{
		// Lookup order is assigned storage slot, then native getter, then the caller's default.
		// For example, a default-constructed link has storage with an unassigned slot and no
		// handle, so the getter returns 0.
		if( FStorage != null && FStorage.BeginCursorIndex.IsAssigned() )
			return FStorage.BeginCursorIndex.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_BeginCursorIndex( Get_Own_Handle() );

		return _default_value_;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description("Specifies the index of the second (ending) cursor to which the link is established.")]
	[Browsable(true)]
	public virtual int EndCursorIndex
	{
		get { return __VCL_Getter_EndCursorIndex( 0 ); }
		set
		{
			if( Get_Own_Handle() == System.IntPtr.Zero && FStorage == null )
				FStorage = new TCursorLinkStorage();

			if( FStorage != null )
			{
				FStorage.EndCursorIndex.Set( value );
				return;
			}

			LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_EndCursorIndex( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_EndCursorIndex( int _default_value_ )
	{
		if( FStorage != null && FStorage.EndCursorIndex.IsAssigned() )
			return FStorage.EndCursorIndex.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_EndCursorIndex( Get_Own_Handle() );

		return _default_value_;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description("Specifies the image used to represent the mouse pointer when it passes into the region covered by the cursor link.")]
	public virtual Cursor MouseCursor
	{
		// Cursors.Default is returned when neither a storage slot nor a handle supplies a value.
		get { return __VCL_Getter_MouseCursor( Cursors.Default ); }
		set
		{
			// Compared before Value is overwritten; changed is also passed on to NetToVclCursor
			// below.
			bool changed = ( value != __MouseCursor__.Value );
			// The previous cursor is released only if this object held it and a different one is
			// coming in; assigning the same cursor again keeps it.
			if( __MouseCursor__.Populated )
				if( changed )
				{
					Vcl.TCursorList.ReleaseNetCursor( __MouseCursor__.Value );
					__MouseCursor__.Populated = false;
				}

			__MouseCursor__.Value = value;
			if( Get_Own_Handle() == System.IntPtr.Zero && FStorage == null )
				FStorage = new TCursorLinkStorage();

			if( FStorage != null )
			{
				// Stored in native form; the getter converts it back with VclToNetCursor.
				FStorage.MouseCursor.Set( Vcl.TCursorList.NetToVclCursor( value, changed ) );
				return;
			}

			LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_MouseCursor( Get_Own_Handle(), Vcl.TCursorList.NetToVclCursor( value, changed ) );
		}
	}

	protected Cursor __VCL_Getter_MouseCursor( Cursor _default_value_ )
	{
		if( FStorage != null && FStorage.MouseCursor.IsAssigned() )
			return Vcl.TCursorList.VclToNetCursor( FStorage.MouseCursor.Get() );

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Vcl.TCursorList.VclToNetCursor( LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_MouseCursor( Get_Own_Handle() ) );

		return _default_value_;
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Description("The cursor link is created by the user from inside the component dialog.")]
	public virtual bool IsDynamic
	{
		// Has no storage fallback and always queries the native object with the current handle,
		// even before a handle exists.
		get { return LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_IsDynamic( Get_Own_Handle() ); }
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue((string)null)]
	public override VclBinaryData InternalData
	{
		get { return base.InternalData; }
		// Writes go through the base helper rather than base.InternalData, while reads use the
		// base property.
		set { __VCL_SetBinaryDataProperty( value ); }
	}

	public bool HitTest( int X, int Y )
	{
		// Has no storage fallback; the test is done entirely by the native object for the current
		// handle.
		return LocalImports.DisplayCursorLink.SLDataDisplay_o_TSLDisplayCursorLink_o_Method_o_HitTest_o_Integer_o_Integer( Get_Own_Handle(), X, Y );
	}

	public override void VCL_DestroyIntStorage()
	{
		// Storage is dropped first, then the measurement line drops its own, then the base class
		// drops its own.
		FStorage = null;
		__m_VCL_MeasurementLine.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	public override bool Get_Has_Storage() { return ( FStorage != null ); }

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Storage is built only once; if it already exists, its current contents are kept and only
		// the base class is populated.
		if( FStorage == null )
		{
			TCursorLinkStorage tmp = new TCursorLinkStorage();
			// Without a handle, the new storage starts with every slot unassigned, so later
			// getters fall back to their defaults.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// These getters still read the native object, because tmp becomes FStorage only
				// after all three slots are filled.
				tmp.BeginCursorIndex.Set( BeginCursorIndex );
				tmp.EndCursorIndex.Set( EndCursorIndex );
				tmp.MouseCursor.Set( Vcl.TCursorList.NetToVclCursor( MouseCursor, !__MouseCursor__.Populated ) );
				// Marks the held cursor as populated, so a later change or dispose releases
				// __MouseCursor__.Value.
				__MouseCursor__.Populated = true;
			}
		
			FStorage = tmp;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}


	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr tmp = Get_Own_Handle();
		if( tmp != System.IntPtr.Zero )
		{
			if( FStorage != null )
			{
				// Storage is cleared before the assignments so the setters below take the native
				// path instead of writing back into storage; only assigned slots are applied, so
				// other native values are left as they are.
				TCursorLinkStorage tmpStorage = FStorage;
				FStorage = null;
				if( tmpStorage.BeginCursorIndex.IsAssigned() )
					BeginCursorIndex = tmpStorage.BeginCursorIndex.Get();

				if( tmpStorage.EndCursorIndex.IsAssigned() )
					EndCursorIndex = tmpStorage.EndCursorIndex.Get();

				if( tmpStorage.MouseCursor.IsAssigned() )
					MouseCursor = Vcl.TCursorList.VclToNetCursor(tmpStorage.MouseCursor.Get());

			}

			// Each dispatcher gets the now-valid handle and its current delegate, so handlers
			// added while there was no handle can be reconciled against it.
			__VCL_OnClick.Dispatch.CheckReff(tmp, __VCL_OnClick.Value);
			__VCL_OnMouseDown.Dispatch.CheckReff(tmp, __VCL_OnMouseDown.Value);
			__VCL_OnMouseUp.Dispatch.CheckReff(tmp, __VCL_OnMouseUp.Value);
			__VCL_OnMouseEnter.Dispatch.CheckReff(tmp, __VCL_OnMouseEnter.Value);
			__VCL_OnMouseLeave.Dispatch.CheckReff(tmp, __VCL_OnMouseLeave.Value);
		}

		base.VCL_PopulateFromStorage();
	} 

	private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCursorLink other )
	{
		// Runs before any property setter, so MouseCursor assignments below start with no held
		// cursor to release.
		__MouseCursor__.Populated = false;
		// Dispatchers must exist before any event add or remove, because both dereference
		// Dispatch.
		__VCL_OnClick.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnClick( this );
		__VCL_OnMouseDown.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseDown( this );
		__VCL_OnMouseUp.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseUp( this );
		__VCL_OnMouseEnter.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseEnter( this );
		__VCL_OnMouseLeave.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseLeave( this );

		// A container that is in storage mode puts the new link in storage mode too, so the values
		// copied below are buffered.
		if( container != null )
			if( container.Get_Has_Storage() )
				FStorage = new TCursorLinkStorage();

		if( other != null )
		{
			__m_VCL_MeasurementLine = new ScopeMeasurementLine( this, "MeasurementLine", other.MeasurementLine );
			// When the source has storage, only its assigned slots are copied; otherwise, if it
			// has a handle, the three values are read through its getters.
			if( other.FStorage != null )
			{
				if( other.FStorage.BeginCursorIndex.IsAssigned() )
					BeginCursorIndex = other.FStorage.BeginCursorIndex.Get();

				if( other.FStorage.EndCursorIndex.IsAssigned() )
					EndCursorIndex = other.FStorage.EndCursorIndex.Get();

				if( other.FStorage.MouseCursor.IsAssigned() )
					MouseCursor = Vcl.TCursorList.VclToNetCursor(other.FStorage.MouseCursor.Get());
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
			{
				// These reads go to the source's native object and pass through this object's
				// setters, which buffer or forward as usual.
				BeginCursorIndex = other.BeginCursorIndex;
				EndCursorIndex = other.EndCursorIndex;
				MouseCursor = other.MouseCursor;
			}
		}

		else
			__m_VCL_MeasurementLine = new ScopeMeasurementLine( this, "MeasurementLine" );
	}
		
	public DisplayCursorLink()
	{
		// Always starts in storage mode, since there is no handle or container to read from.
		FStorage = new TCursorLinkStorage();
		_VCL_InitMembers( null, null );
	}
	
	public DisplayCursorLink( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DisplayCursorLink( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DisplayCursorLink( Vcl.IVclContainer container, string property_name, DisplayCursorLink other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public DisplayCursorLink( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
	public DisplayCursorLink( Vcl.IVclContainer container, System.IntPtr handle, DisplayCursorLink other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public DisplayCursorLink( System.IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

/// <summary>
/// Clears each dispatcher's registration for the current handle, disposes it and nulls the field; a
/// dispatcher that is already null is skipped, so a second call does nothing.
/// </summary>
private void VCL_Int_ReleaseDelegates()
{
	System.IntPtr tmp = Get_Own_Handle();
	if( __VCL_OnClick.Dispatch != null )
	{
		__VCL_OnClick.Dispatch.ClearReff( tmp );
		(( Vcl.BasicDisposable )__VCL_OnClick.Dispatch).Dispose();
		__VCL_OnClick.Dispatch = null;
	}
				
	if( __VCL_OnMouseDown.Dispatch != null )
	{
		__VCL_OnMouseDown.Dispatch.ClearReff( tmp );
		(( Vcl.BasicDisposable )__VCL_OnMouseDown.Dispatch).Dispose();
		__VCL_OnMouseDown.Dispatch = null;
	}
				
	if( __VCL_OnMouseUp.Dispatch != null )
	{
		__VCL_OnMouseUp.Dispatch.ClearReff( tmp );
		(( Vcl.BasicDisposable )__VCL_OnMouseUp.Dispatch).Dispose();
		__VCL_OnMouseUp.Dispatch = null;
	}
				
	if( __VCL_OnMouseEnter.Dispatch != null )
	{
		__VCL_OnMouseEnter.Dispatch.ClearReff( tmp );
		(( Vcl.BasicDisposable )__VCL_OnMouseEnter.Dispatch).Dispose();
		__VCL_OnMouseEnter.Dispatch = null;
	}
				
	if( __VCL_OnMouseLeave.Dispatch != null )
	{
		__VCL_OnMouseLeave.Dispatch.ClearReff( tmp );
		(( Vcl.BasicDisposable )__VCL_OnMouseLeave.Dispatch).Dispose();
		__VCL_OnMouseLeave.Dispatch = null;
	}
}

~DisplayCursorLink()
{
    Dispose( false );
}

protected override void __INT_Disposed( bool disposing )
{
    // Dispatchers are released only on an explicit dispose; the cursor and the measurement line
    // are cleaned up in both cases.
    if( disposing )
		VCL_Int_ReleaseDelegates();

	// Only a cursor this object still owns is released; the MouseCursor setter clears Populated
	// whenever it releases the held cursor.
	if( __MouseCursor__.Populated )
		Vcl.TCursorList.ReleaseNetCursor( __MouseCursor__.Value );
	
   	Vcl.VclProperty.DisposeElement(ref __m_VCL_MeasurementLine);
	
	base.__INT_Disposed( disposing );
}
            
/// <summary>
/// The base class is updated first; then the cursor flag is reset, and fresh dispatchers and a
/// default measurement line replace the current ones.
/// </summary>
public override void VCLUpdate()
{
    base.VCLUpdate();
    __MouseCursor__.Populated = false;
    __VCL_OnClick.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnClick( this );
    __VCL_OnMouseDown.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseDown( this );
    __VCL_OnMouseUp.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseUp( this );
    __VCL_OnMouseEnter.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseEnter( this );
    __VCL_OnMouseLeave.Dispatch = new LocalImports.DisplayCursorLink.__t_VCL_OnMouseLeave( this );

   	// Uses the same replace order as the MeasurementLine setter: detach the old child, create the
   	// new one, then dispose the old one.
   	System.IDisposable old_value_MeasurementLine = __m_VCL_MeasurementLine;
    Remove_VCL_Child( __m_VCL_MeasurementLine );
    __m_VCL_MeasurementLine = new ScopeMeasurementLine( this, "MeasurementLine" );
	Vcl.VclProperty.DisposeElement(ref old_value_MeasurementLine);	
}

/// <summary>
/// Calling this empty method makes the runtime run the static constructor first, which registers
/// the class name mapping.
/// </summary>
public static void ____ForceInit____()
{
}

/// <summary>
/// Maps the native class name to this .NET type in the global map, once per application domain.
/// </summary>
static DisplayCursorLink()
{
	Vcl.TGlobalMap.RegisterVclName( "TSLDisplayCursorLink", "Ixvotix.PlotLab.DisplayCursorLink" );
}
}
}
