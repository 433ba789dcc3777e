/*
 * Wraps a native pin-list object as a managed property and forwards its seven callback events to
 * native slots. Each event pairs a managed multicast delegate (Value) with a dispatch object from
 * LocalImports. Adding or removing a handler updates the delegate and then passes the whole
 * updated chain, together with the native handle, to the dispatch. Every constructor builds the
 * seven dispatch objects through _VCL_InitMembers, and VCL_PopulateFromStorage rechecks them
 * against the handle when one exists. Disposal with disposing true clears, disposes and drops
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixvotix.OpenWireEditor.LocalImports;
using Vcl;

namespace Ixvotix.OpenWireEditor 
{
[ToolboxItem(false)]
public class TOWPinList : VclProperty
{
/// <summary>
/// Combine with a null current value returns the new handler, and AddReff always gets the full
/// chain, not only the added handler. For example, add A gives A, add B gives A+B, remove A gives
/// B, and remove B gives null, which RemoveReff then receives.
/// </summary>
public event TOWPinIntegerNotify GetPinCount { add { __m_VCL_OnGetPinCount.Value = (TOWPinIntegerNotify)System.Delegate.Combine( __m_VCL_OnGetPinCount.Value, value ); __m_VCL_OnGetPinCount.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetPinCount.Value); } remove { __m_VCL_OnGetPinCount.Value = (TOWPinIntegerNotify)System.Delegate.Remove( __m_VCL_OnGetPinCount.Value, value ); __m_VCL_OnGetPinCount.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetPinCount.Value); } }
public event TOWPinIntegerSetNotify SetPinCount { add { __m_VCL_OnSetPinCount.Value = (TOWPinIntegerSetNotify)System.Delegate.Combine( __m_VCL_OnSetPinCount.Value, value ); __m_VCL_OnSetPinCount.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnSetPinCount.Value); } remove { __m_VCL_OnSetPinCount.Value = (TOWPinIntegerSetNotify)System.Delegate.Remove( __m_VCL_OnSetPinCount.Value, value ); __m_VCL_OnSetPinCount.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnSetPinCount.Value); } }
public event TOWPinByIndexNotify GetPin { add { __m_VCL_OnGetPin.Value = (TOWPinByIndexNotify)System.Delegate.Combine( __m_VCL_OnGetPin.Value, value ); __m_VCL_OnGetPin.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetPin.Value); } remove { __m_VCL_OnGetPin.Value = (TOWPinByIndexNotify)System.Delegate.Remove( __m_VCL_OnGetPin.Value, value ); __m_VCL_OnGetPin.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetPin.Value); } }
public event TOWPinStringByIndexNotify GetName { add { __m_VCL_OnGetName.Value = (TOWPinStringByIndexNotify)System.Delegate.Combine( __m_VCL_OnGetName.Value, value ); __m_VCL_OnGetName.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetName.Value); } remove { __m_VCL_OnGetName.Value = (TOWPinStringByIndexNotify)System.Delegate.Remove( __m_VCL_OnGetName.Value, value ); __m_VCL_OnGetName.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetName.Value); } }
public event TOWPinStringSetByIndexNotify SetName { add { __m_VCL_OnSetName.Value = (TOWPinStringSetByIndexNotify)System.Delegate.Combine( __m_VCL_OnSetName.Value, value ); __m_VCL_OnSetName.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnSetName.Value); } remove { __m_VCL_OnSetName.Value = (TOWPinStringSetByIndexNotify)System.Delegate.Remove( __m_VCL_OnSetName.Value, value ); __m_VCL_OnSetName.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnSetName.Value); } }
public event TOWPinStringNotify GetListName { add { __m_VCL_OnGetListName.Value = (TOWPinStringNotify)System.Delegate.Combine( __m_VCL_OnGetListName.Value, value ); __m_VCL_OnGetListName.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetListName.Value); } remove { __m_VCL_OnGetListName.Value = (TOWPinStringNotify)System.Delegate.Remove( __m_VCL_OnGetListName.Value, value ); __m_VCL_OnGetListName.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetListName.Value); } }
/// <summary>
/// GetCategories has the same delegate type as GetPinCount but stores to its own field and
/// dispatch, so the two event chains are independent.
/// </summary>
public event TOWPinIntegerNotify GetCategories { add { __m_VCL_OnGetCategories.Value = (TOWPinIntegerNotify)System.Delegate.Combine( __m_VCL_OnGetCategories.Value, value ); __m_VCL_OnGetCategories.Dispatch.AddReff(Get_Own_Handle(), __m_VCL_OnGetCategories.Value); } remove { __m_VCL_OnGetCategories.Value = (TOWPinIntegerNotify)System.Delegate.Remove( __m_VCL_OnGetCategories.Value, value ); __m_VCL_OnGetCategories.Dispatch.RemoveReff(Get_Own_Handle(), __m_VCL_OnGetCategories.Value); } }

/// <summary>
/// Runs once before the type is first used and records the native class name paired with this
/// managed type name.
/// </summary>
static TOWPinList()
{
	TGlobalMap.RegisterVclName( "TNETOWPinList", "Ixvotix.OpenWireEditor.TOWPinList" );
}

/// <summary>
/// The empty body is enough: a call to any static member forces the static constructor to run
/// first, so calling this ensures the name pair is registered.
/// </summary>
public static void ____ForceInit____()
{
	
}

/// <summary>
/// Each storage keeps the managed delegate chain in Value and its handler in Dispatch. Dispatch is
/// null before _VCL_InitMembers runs and after VCL_Int_ReleaseDelegates.
/// </summary>
private VclEventStorage<TOWPinIntegerNotify, LocalImports.TOWPinList.__t_VCL_OnGetPinCount > __m_VCL_OnGetPinCount;

private VclEventStorage<TOWPinIntegerSetNotify, LocalImports.TOWPinList.__t_VCL_OnSetPinCount > __m_VCL_OnSetPinCount;

private VclEventStorage<TOWPinByIndexNotify, LocalImports.TOWPinList.__t_VCL_OnGetPin > __m_VCL_OnGetPin;

private VclEventStorage<TOWPinStringByIndexNotify, LocalImports.TOWPinList.__t_VCL_OnGetName > __m_VCL_OnGetName;

private VclEventStorage<TOWPinStringSetByIndexNotify, LocalImports.TOWPinList.__t_VCL_OnSetName > __m_VCL_OnSetName;

private VclEventStorage<TOWPinStringNotify, LocalImports.TOWPinList.__t_VCL_OnGetListName > __m_VCL_OnGetListName;

private VclEventStorage<TOWPinIntegerNotify, LocalImports.TOWPinList.__t_VCL_OnGetCategories > __m_VCL_OnGetCategories;

/// <summary>
/// With a zero handle the seven CheckReff calls are skipped and only the base runs. With a handle,
/// each dispatch gets the current chain, which is null for an event with no handlers.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	IntPtr VCL_Handle = Get_Own_Handle();
	
	if( VCL_Handle != IntPtr.Zero )
	{
		__m_VCL_OnGetPinCount.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnGetPinCount.Value );
		__m_VCL_OnSetPinCount.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnSetPinCount.Value );
		__m_VCL_OnGetPin.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnGetPin.Value );
		__m_VCL_OnGetName.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnGetName.Value );
		__m_VCL_OnSetName.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnSetName.Value );
		__m_VCL_OnGetListName.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnGetListName.Value );
		__m_VCL_OnGetCategories.Dispatch.CheckReff( VCL_Handle, __m_VCL_OnGetCategories.Value );
	}
	
	// The base call comes after the event checks on both paths.
	base.VCL_PopulateFromStorage();
}

/// <summary>
/// Creates a new dispatch for each event with this wrapper as owner. The event accessors
/// dereference Dispatch, so this has to run before any subscription, which is why every constructor
/// calls it.
/// </summary>
private void _VCL_InitMembers( IVclContainer container, TOWPinList other )
{
	__m_VCL_OnGetPinCount.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnGetPinCount( this );
	__m_VCL_OnSetPinCount.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnSetPinCount( this );
	__m_VCL_OnGetPin.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnGetPin( this );
	__m_VCL_OnGetName.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnGetName( this );
	__m_VCL_OnSetName.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnSetName( this );
	__m_VCL_OnGetListName.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnGetListName( this );
	__m_VCL_OnGetCategories.Dispatch = new LocalImports.TOWPinList.__t_VCL_OnGetCategories( this );
}

/// <summary>
/// Every constructor overload ends in _VCL_InitMembers; the overloads that take other pass it on
/// and the rest pass null.
/// </summary>
public TOWPinList() : base() 
{
	_VCL_InitMembers( null, null );
}

public TOWPinList( Vcl.IVclContainer container ) : base( container ) 
{
	_VCL_InitMembers( container, null );
}

public TOWPinList( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
{
	_VCL_InitMembers( container, null );
}

public TOWPinList( Vcl.IVclContainer container, string property_name, Ixvotix.OpenWireEditor.TOWPinList other ) : base( container, property_name, other ) 
{
	_VCL_InitMembers( container, other );
}

public TOWPinList( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) 
{
	_VCL_InitMembers( container, null );
}

public TOWPinList( Vcl.IVclContainer container, IntPtr handle, Ixvotix.OpenWireEditor.TOWPinList other ) : base( container, handle, other ) 
{
	_VCL_InitMembers( container, other );
}

public TOWPinList( IntPtr handle ) : base( handle ) 
{
	_VCL_InitMembers( null, null );
}

/// <summary>
/// Reads the handle once, then for each event calls ClearReff, Dispose and sets Dispatch to null,
/// in that order, so ClearReff runs before the dispatch is disposed. The null check together with
/// the nulling makes a second call skip every slot already released.
/// </summary>
private void VCL_Int_ReleaseDelegates()
{
	IntPtr VCL_Handle = Get_Own_Handle();
	
	if( __m_VCL_OnGetPinCount.Dispatch != null )
	{
		__m_VCL_OnGetPinCount.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnGetPinCount.Dispatch.Dispose();
		__m_VCL_OnGetPinCount.Dispatch = null;
	}
	
	if( __m_VCL_OnSetPinCount.Dispatch != null )
	{
		__m_VCL_OnSetPinCount.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnSetPinCount.Dispatch.Dispose();
		__m_VCL_OnSetPinCount.Dispatch = null;
	}
	
	if( __m_VCL_OnGetPin.Dispatch != null )
	{
		__m_VCL_OnGetPin.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnGetPin.Dispatch.Dispose();
		__m_VCL_OnGetPin.Dispatch = null;
	}
	
	if( __m_VCL_OnGetName.Dispatch != null )
	{
		__m_VCL_OnGetName.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnGetName.Dispatch.Dispose();
		__m_VCL_OnGetName.Dispatch = null;
	}
	
	if( __m_VCL_OnSetName.Dispatch != null )
	{
		__m_VCL_OnSetName.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnSetName.Dispatch.Dispose();
		__m_VCL_OnSetName.Dispatch = null;
	}
	
	if( __m_VCL_OnGetListName.Dispatch != null )
	{
		__m_VCL_OnGetListName.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnGetListName.Dispatch.Dispose();
		__m_VCL_OnGetListName.Dispatch = null;
	}
	
	if( __m_VCL_OnGetCategories.Dispatch != null )
	{
		__m_VCL_OnGetCategories.Dispatch.ClearReff( VCL_Handle );
		__m_VCL_OnGetCategories.Dispatch.Dispose();
		__m_VCL_OnGetCategories.Dispatch = null;
	}
}

/// <summary>
/// Passes false, so the managed dispatch objects are not released from the finalizer path.
/// </summary>
~TOWPinList()
{
	Dispose( false );
}

/// <summary>
/// Releases delegates only when disposing is true. When it is false, the dispatch objects are left
/// as they are and only the base is called.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	if( disposing )
		VCL_Int_ReleaseDelegates();
		
	// The base call follows the release on both paths.
	base.__INT_Disposed( disposing );
}

};

} // namespace
