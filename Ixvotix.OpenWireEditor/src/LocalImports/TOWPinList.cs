/*
 * Connects each callback slot of a native pin-list object to a managed handler type. Each nested
 * class derives from a handler base that is typed by the callback's signature and supplies two
 * overrides. RegisterDelegate passes a native instance handle, a callback delegate and a callback
 * instance pointer to that slot's SetProperty entry point. ClearDelegate calls the matching
 * ClearProperty entry point with the handle alone. The seven classes differ only in the entry
 * points they bind, so the native slot a handler drives is fixed by its class and not by its base.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.OpenWireEditor.LocalImports 
{

/// <summary>
/// The handler classes are held here only as nested types; the managed wrapper reaches them as
/// LocalImports.TOWPinList.&lt;name&gt; and creates one of each per wrapper instance.
/// </summary>
internal class TOWPinList
{

/// <summary>
/// Binds the OnGetPinCount entry points. __t_VCL_OnGetCategories below has the same base and
/// callback signature, so swapping the two classes would still compile but would bind the other
/// native slot.
/// </summary>
internal class __t_VCL_OnGetPinCount : _TNETOWPinIntegerNotify_EventHandler_
{
	/// <summary>
	/// SetLastError lets a caller read the native error code through Marshal.GetLastWin32Error
	/// after the call; RegisterDelegate discards the pointer this returns.
	/// </summary>
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetPinCount( IntPtr _Instance, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	/// <summary>
	/// Takes only the instance handle, so clearing a slot does not need the delegate that was
	/// registered.
	/// </summary>
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetPinCount( IntPtr _Instance );
	
/// <summary>
/// The owner goes straight to the base; the wrapper passes itself here.
/// </summary>
public __t_VCL_OnGetPinCount( object aOwner ) : base( aOwner )
{
}

/// <summary>
/// The delegate type is the base's CallbackDelegateType, so the base class sets the signature the
/// native side invokes, not this class.
/// </summary>
protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	// The three arguments are passed through in order and unchanged.
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetPinCount( aVCLHandle, aDelegate , aInstance );
}

/// <summary>
/// Resets the native slot for the given handle; no managed state is touched here.
/// </summary>
protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetPinCount( aVCLHandle );
}
};

/// <summary>
/// Binds the OnSetPinCount entry points. Its base is a different handler type from the one for
/// OnGetPinCount, so the two pin-count slots take different callback signatures.
/// </summary>
internal class __t_VCL_OnSetPinCount : _TNETOWPinIntegerSetNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnSetPinCount( IntPtr _Instance, _TNETOWPinIntegerSetNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnSetPinCount( IntPtr _Instance );
	
public __t_VCL_OnSetPinCount( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerSetNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnSetPinCount( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnSetPinCount( aVCLHandle );
}
};

/// <summary>
/// Binds the OnGetPin entry points through the by-index handler base.
/// </summary>
internal class __t_VCL_OnGetPin : _TNETOWPinByIndexNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetPin( IntPtr _Instance, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetPin( IntPtr _Instance );
	
public __t_VCL_OnGetPin( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetPin( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetPin( aVCLHandle );
}
};

/// <summary>
/// Binds the OnGetName entry points. The get and set name slots use different bases, so their
/// callback signatures are not interchangeable.
/// </summary>
internal class __t_VCL_OnGetName : _TNETOWPinStringByIndexNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetName( IntPtr _Instance, _TNETOWPinStringByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetName( IntPtr _Instance );
	
public __t_VCL_OnGetName( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetName( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetName( aVCLHandle );
}
};

/// <summary>
/// Binds the OnSetName entry points through the set-by-index string handler base.
/// </summary>
internal class __t_VCL_OnSetName : _TNETOWPinStringSetByIndexNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnSetName( IntPtr _Instance, _TNETOWPinStringSetByIndexNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnSetName( IntPtr _Instance );
	
public __t_VCL_OnSetName( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringSetByIndexNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnSetName( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnSetName( aVCLHandle );
}
};

/// <summary>
/// Binds the OnGetListName entry points. Its base is the plain string handler, not one of the
/// by-index handlers used for the name slots.
/// </summary>
internal class __t_VCL_OnGetListName : _TNETOWPinStringNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetListName( IntPtr _Instance, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetListName( IntPtr _Instance );
	
public __t_VCL_OnGetListName( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinStringNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetListName( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetListName( aVCLHandle );
}
};

/// <summary>
/// Binds the OnGetCategories entry points with the same integer handler base as OnGetPinCount; only
/// the native entry names differ.
/// </summary>
internal class __t_VCL_OnGetCategories : _TNETOWPinIntegerNotify_EventHandler_
{
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern IntPtr NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetCategories( IntPtr _Instance, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
	
	[DllImport( "VSNETOpenWireEditorPkg260.bpl", SetLastError = true )]
	private static extern void NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetCategories( IntPtr _Instance );
	
public __t_VCL_OnGetCategories( object aOwner ) : base( aOwner )
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, _TNETOWPinIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
{
	NETOpenWireEditor_o_TNETOWPinList_o_SetProperty_o_OnGetCategories( aVCLHandle, aDelegate , aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	NETOpenWireEditor_o_TNETOWPinList_o_ClearProperty_o_OnGetCategories( aVCLHandle );
}
}
}
}
