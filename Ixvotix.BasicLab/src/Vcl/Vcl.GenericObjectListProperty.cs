/*
 * Gives typed read access to a native object list. Count and each item are fetched from native
 * calls on the wrapper's own handle, with no managed cache. get_Items wraps the returned native
 * pointer in a new T, built through a constructor that takes an IntPtr and is found by reflection.
 * The designer attributes hide both members from the property grid and from serialization.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Linq;

namespace Vcl
{
[ System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VclPropertyConverter ) ) ]
[System.ComponentModel.ToolboxItem( false )]
public class VclGenericObjectListProperty<T> : VclObjectListProperty
	where T : VclProperty, new()
{
public VclGenericObjectListProperty() {}
public VclGenericObjectListProperty( IntPtr handle ) : base( handle ) {}

public VclGenericObjectListProperty( IVclContainer	container ) : base( container ) { }
public VclGenericObjectListProperty( IVclContainer	container, IntPtr handle, VclGenericObjectListProperty<T> other ) : base( container, handle, other ) {}

public VclGenericObjectListProperty( IVclContainer	container, IntPtr handle ) : base( container, handle ) { }
public VclGenericObjectListProperty( IVclContainer	container, string property_name ) : base( container, property_name ) { }
public VclGenericObjectListProperty( IVclContainer	container, string property_name, VclGenericObjectListProperty<T> other ) : base( container, property_name, other ) { }


[ System.ComponentModel.Browsable( false ) ]
[System.ComponentModel.Description( "Count items in the list." ) ]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
public virtual int Count { get { return Vcl_o_TLPObjectList_o_Method_o_GetProperty_o_Count( Get_Own_Handle() ); }	}

[System.ComponentModel.Description( "Allows access to individual item from the list." ) ]
[ System.ComponentModel.Browsable( false ) ]
[ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
public virtual T get_Items( int Index ) 
{ 
	// The new() constraint only guarantees a parameterless constructor, so T must also declare a
	// public constructor taking an IntPtr. GetConstructor returns null when T has none.
	Type ClassType = typeof( T ); 
	System.Reflection.ConstructorInfo ci =
		ClassType.GetConstructor( new Type[] { typeof( IntPtr ) });

	// Each call builds a fresh wrapper, so two calls with the same Index give separate objects
	// over one native pointer.
	return (T) ci.Invoke( new object[] { Vcl_o_TLPObjectList_o_Method_o_GetProperty_o_Items( Get_Own_Handle(), Index ) } );
}

}; // class VclGenericObjectListProperty

} // namespace Vcl
