/*
 * Gives typed read access to a native read-only object list and derives directly from the general
 * object-list wrapper. Count and items come from the read-only list native calls on the wrapper's
 * own handle, each time they are read. get_Items wraps the native item pointer in a new T through
 * T's IntPtr constructor, which is looked up by reflection.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Linq;

namespace Vcl
{
[ System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VclPropertyConverter ) ) ]
[System.ComponentModel.ToolboxItem( false )]
public class VclGenericOwnedReadOnlyObjectListProperty<T_OWNER, T> : VclObjectListProperty
	where T : VclProperty, new()
{
public VclGenericOwnedReadOnlyObjectListProperty() {}
public VclGenericOwnedReadOnlyObjectListProperty( IntPtr handle ) : base( handle ) {}

public VclGenericOwnedReadOnlyObjectListProperty( IVclContainer	container ) : base( container ) { }
public VclGenericOwnedReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle, VclGenericOwnedReadOnlyObjectListProperty<T_OWNER, T> other ) : base( container, handle, other ) {}

public VclGenericOwnedReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle ) : base( container, handle ) { }
public VclGenericOwnedReadOnlyObjectListProperty( IVclContainer	container, string property_name ) : base( container, property_name ) { }
public VclGenericOwnedReadOnlyObjectListProperty( IVclContainer	container, string property_name, VclGenericOwnedReadOnlyObjectListProperty<T_OWNER, T> other ) : base( container, property_name, other ) { }


[ System.ComponentModel.Browsable( false ) ]
[ System.ComponentModel.Description( "Count items in the list." ) ]
[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
public virtual int Count { get { return Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Count( Get_Own_Handle() ); }	}

[ System.ComponentModel.Browsable( false ) ]
[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
[System.ComponentModel.Description( "Allows access to individual item from the list." ) ]
public virtual T get_Items( int Index ) 
{ 
	// Reflection is needed because new() promises only a parameterless constructor. T must also
	// expose a public constructor taking an IntPtr.
	Type ClassType = typeof( T ); 
	System.Reflection.ConstructorInfo ci =
		ClassType.GetConstructor( new Type[] { typeof( IntPtr ) });

	// Each call wraps the native pointer in a fresh T, so callers should not rely on getting the
	// same instance back.
	return (T) ci.Invoke( new object[] { Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Items( Get_Own_Handle(), Index ) } );
}

}; // class VclGenericOwnedReadOnlyObjectListProperty

} // namespace Vcl
