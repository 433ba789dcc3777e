/*
 * Keeps a managed list of property objects in step with a native collection behind the wrapper's
 * own handle. Every add goes through InternalAdd, which either attaches the item's existing native
 * object or has the native side create one by class name and gives that handle to the item, then
 * appends the item to the managed List. Removal updates the native side first when handles exist,
 * then the managed list. VCL_PopulateFromStorage replays the managed items into the native
 * collection in list order, and VCL_PopulateStorage has each item write its state before the base
 * class runs.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.ComponentModel;

namespace Vcl
{
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Editor( "Vcl.VclPropertyCollectionEditor, Ixvotix.BasicLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
public class VclPersistentCollection : VclBasicPersistentCollection
{
public VclPersistentCollection()
{
}
public VclPersistentCollection( IVclContainer			container ) : base( container )
{
}
public VclPersistentCollection( IVclContainer			container, string property_name ) : base( container, property_name )
{
}
/// <summary>
/// Copying through Add registers every item natively when a handle exists and refreshes each item's
/// storage.
/// </summary>
public VclPersistentCollection( IVclContainer container, string property_name, VclPersistentCollection other ) : base( container, property_name, other )
{
	for( int i = 0; i < other.Count; ++i )
		Add( other[ i ] );
}
public VclPersistentCollection( IVclContainer container, IntPtr handle ) : base( container, handle )
{
}
public VclPersistentCollection( IVclContainer container, IntPtr handle, VclPersistentCollection other ) : base( container, handle, other ) {}
public VclPersistentCollection( IntPtr handle ) : base( handle )
{
}

/// <summary>
/// With no collection handle, the item only joins the managed list. A false ARefresh lets AddRange
/// skip the per-item storage refresh.
/// </summary>
protected void InternalAdd( VclProperty value, bool ARefresh )
{
	IntPtr This = Get_Own_Handle(); 
	IntPtr AItem = value.Get_Own_Handle();
	if( This != IntPtr.Zero )
		if( AItem != IntPtr.Zero )
			Imports.Vcl_o_TPersistentCollection_o_Method_o_Add( This, AItem );
		else
		{
			// The item has no native object yet, so the native collection creates one from the
			// mapped class name. The returned handle becomes the item's own handle.
			string AVCLClass = TGlobalMap.VCL_GetVCLNameFromNetType( value.GetType().ToString() );
			value.Set_Own_Handle( Imports.Vcl_o_TPersistentCollection_o_Method_o_AddTypeName( This, AVCLClass ) ); 
		}
	
	// The managed add runs whether or not a native handle exists, so both lists keep the same
	// order while native calls mirror them.
	List.Add( value );
	value.SetContainer( this );
	if( ARefresh )
		value.VCL_RefreshStorage();
}

public void AddRange(VclProperty[] values)
{
	for(int i = 0; i < values.Length; ++i)
		InternalAdd( values[ i ], false );
}

public void Add(VclProperty value)
{
	InternalAdd( value, true );
}

/// <summary>
/// The native Remove needs both handles, but the managed entry is removed in either case.
/// </summary>
public void Remove(VclProperty value)
{
	IntPtr This = Get_Own_Handle(); 
	IntPtr AItem = value.Get_Own_Handle(); 
	if( ( This != IntPtr.Zero ) && ( AItem != IntPtr.Zero ) )
		Imports.Vcl_o_TPersistentCollection_o_Method_o_Remove( This, AItem );
	
	List.Remove( value );
}

/// <summary>
/// The native Delete and the managed RemoveAt receive the same index, so the positions in both
/// lists must match.
/// </summary>
public void Remove(int index)
{
	IntPtr This = Get_Own_Handle(); 
	if( This != IntPtr.Zero )
		Imports.Vcl_o_TPersistentCollection_o_Method_o_Delete( This, index );
	
	List.RemoveAt( index );
}

public int IndexOf(VclProperty value)
{
	return List.IndexOf(value);
}

public new VclProperty this[int index]
{
	get
	{
		return ((VclProperty)(List[index]));
	}
	// Only the managed entry is replaced, and the native collection is not touched.
	set
	{
		value.SetContainer( this );
		List[index] = value;
	}
}

/// <summary>
/// Each item gets a native object, either attached or newly created, before it populates itself, so
/// its own handle is valid by then. The base class runs last.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	IntPtr This = Get_Own_Handle(); 
	foreach( VclProperty Item in this )
	{
		if( This != IntPtr.Zero )
		{
			IntPtr AItem = Item.Get_Own_Handle();
			if( AItem != IntPtr.Zero )
				Imports.Vcl_o_TPersistentCollection_o_Method_o_Add( This, AItem );
			else
			{
				string AVCLClass = TGlobalMap.VCL_GetVCLNameFromNetType( Item.GetType().ToString() );
				Item.Set_Own_Handle( Imports.Vcl_o_TPersistentCollection_o_Method_o_AddTypeName( This, AVCLClass ) ); 
			}
		}
		
		Item.VCL_PopulateFromStorage();
		
	}
	
	base.VCL_PopulateFromStorage();
}

/// <summary>
/// Items write their state before the base class, so the base sees the values the items have
/// already stored.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	foreach( IVclContainer Item in this )
		Item.VCL_PopulateStorage( InvalidateHandle );
	
	base.VCL_PopulateStorage( InvalidateHandle );
}

}; // class VclPersistentCollection : VclBasicPersistentCollection

} // namespace Vcl
