/*
 * Wraps a native read-only object list. The non-generic base class reads Count straight from the
 * native list through its own handle. The generic subclass adds typed item access: it fetches an
 * item's native pointer by index and wraps that pointer in a new T, built with T's IntPtr
 * constructor found by reflection. Nothing is cached on the managed side, so each read reflects
 * the native list's current state.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Linq;

namespace Vcl
{
[ System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VclPropertyConverter ) ) ]
[System.ComponentModel.ToolboxItem( false )]
public class VclBasicGenericReadOnlyObjectListProperty : VclObjectListProperty
{
public VclBasicGenericReadOnlyObjectListProperty() {}
public VclBasicGenericReadOnlyObjectListProperty( IntPtr handle ) : base( handle ) {}

public VclBasicGenericReadOnlyObjectListProperty( IVclContainer	container ) : base( container ) { }
public VclBasicGenericReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle, VclBasicGenericReadOnlyObjectListProperty other ) : base( container, handle, other ) {}

public VclBasicGenericReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle ) : base( container, handle ) { }
public VclBasicGenericReadOnlyObjectListProperty( IVclContainer	container, string property_name ) : base( container, property_name ) { }
public VclBasicGenericReadOnlyObjectListProperty( IVclContainer	container, string property_name, VclBasicGenericReadOnlyObjectListProperty other ) : base( container, property_name, other ) { }

[ System.ComponentModel.Browsable( false ) ]
[ System.ComponentModel.Description( "Count items in the list." ) ]
[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
public virtual int Count { get { return Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Count( Get_Own_Handle() ); } }

}; // class VclBasicGenericReadOnlyObjectListProperty

[ System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VclPropertyConverter ) ) ]
[System.ComponentModel.ToolboxItem( false )]
public class VclGenericReadOnlyObjectListProperty<T> : VclBasicGenericReadOnlyObjectListProperty
	where T : VclProperty, new()
{
public VclGenericReadOnlyObjectListProperty() {}
public VclGenericReadOnlyObjectListProperty( IntPtr handle ) : base( handle ) {}

public VclGenericReadOnlyObjectListProperty( IVclContainer	container ) : base( container ) { }
public VclGenericReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle, VclGenericReadOnlyObjectListProperty<T> other ) : base( container, handle, other ) {}

public VclGenericReadOnlyObjectListProperty( IVclContainer	container, IntPtr handle ) : base( container, handle ) { }
public VclGenericReadOnlyObjectListProperty( IVclContainer	container, string property_name ) : base( container, property_name ) { }
public VclGenericReadOnlyObjectListProperty( IVclContainer	container, string property_name, VclGenericReadOnlyObjectListProperty<T> other ) : base( container, property_name, other ) { }

[ System.ComponentModel.Browsable( false ) ]
[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
[System.ComponentModel.Description( "Allows access to individual item from the list." ) ]
public virtual T get_Items( int Index ) 
{ 
	// T must have a public constructor whose only parameter is IntPtr, because new() alone does
	// not guarantee it. GetConstructor returns null when T has none.
	Type ClassType = typeof( T ); 
	System.Reflection.ConstructorInfo ci =
		ClassType.GetConstructor( new Type[] { typeof( IntPtr ) });

	// A new T is built on every call, so repeated reads of one Index give distinct wrapper objects
	// over the same native pointer.
	return (T) ci.Invoke( new object[] { Vcl_o_TLPReadOnlyObjectList_o_Method_o_GetProperty_o_Items( Get_Own_Handle(), Index ) } );
}

}; // class VclGenericReadOnlyObjectListProperty<T>

} // namespace Vcl
