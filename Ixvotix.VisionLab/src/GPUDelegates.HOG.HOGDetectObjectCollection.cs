/*
 * Typed collection of HOG detect-object items built on VclCollectionProperty. The generic base
 * holds the list and calls back into the CreateInstance overloads whenever it needs an item: a
 * fresh standalone one, one wrapping an existing native handle, or a copy bound to a container by
 * property name or by handle. Each public member narrows the base API to
 * HOGDetectObjectCollectionItem and forwards to the base class or its List. The static constructor
 * registers the native class name with TGlobalMap before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VisionLab
{
/// <summary>
/// The design-time editor is named by a type string, so this assembly needs no compile-time
/// reference to the design assembly.
/// </summary>
[ Editor( "HOGDetectObjectCollectionCollectionEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor) ) ]
public class HOGDetectObjectCollection : VclCollectionProperty<Ixvotix.VisionLab.HOGDetectObjectCollectionItem>
{
	/// <summary>
	/// Runs once, before any static or instance member is used, and pairs the native class name
	/// with this managed type name in TGlobalMap.
	/// </summary>
	static HOGDetectObjectCollection()
	{
		TGlobalMap.RegisterVclName( "TVLHOGDetectObjectCollection", "Ixvotix.VisionLab.HOGDetectObjectCollection" );
	}
	/// <summary>
	/// The empty body is enough: calling any static member makes the runtime run the static
	/// constructor first, so callers can force the name registration at a chosen moment.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Factory for a standalone item with no native handle; that item constructor gives it
	/// temporary storage, so its settings stay in managed memory.
	/// </summary>
	protected override HOGDetectObjectCollectionItem CreateInstance()
	{
		return new HOGDetectObjectCollectionItem();
	} // CreateInstance

	/// <summary>
	/// Factory that wraps an existing native item handle instead of creating a new item.
	/// </summary>
	protected override HOGDetectObjectCollectionItem CreateInstance( IntPtr CollectionItem )
	{
		return new HOGDetectObjectCollectionItem( CollectionItem );
	} // CreateInstance

	/// <summary>
	/// Factory for a copy of other, attached to container under property_name.
	/// </summary>
	protected override HOGDetectObjectCollectionItem CreateInstance( Vcl.IVclContainer container, string property_name, HOGDetectObjectCollectionItem other )
	{
		return new HOGDetectObjectCollectionItem( container, property_name, other );
	} // CreateInstance

	/// <summary>
	/// Same as the property-name copy, but the new item is bound to a native handle inside the
	/// container.
	/// </summary>
	protected override HOGDetectObjectCollectionItem CreateInstance( Vcl.IVclContainer container, IntPtr handle, HOGDetectObjectCollectionItem other )
	{
		return new HOGDetectObjectCollectionItem( container, handle, other );
	} // CreateInstance

	/// <summary>
	/// Hides the base indexer so that callers get the typed item without a cast; reads and writes
	/// go through GetItem and SetItem.
	/// </summary>
	public new Ixvotix.VisionLab.HOGDetectObjectCollectionItem this[ int index ]
	{
		get
		{
			return GetItem( index );
		}
		set
		{
			SetItem( index, value );
		}
	}

	internal new Ixvotix.VisionLab.HOGDetectObjectCollectionItem IntAdd()
	{
		return base.IntAdd();
	}
	public new void Insert( int index, Ixvotix.VisionLab.HOGDetectObjectCollectionItem value )
	{
		base.Insert( index, value );
	}
	public override void Add( Int32 count )
	{
		base.Add( count );
	}
	public new Ixvotix.VisionLab.HOGDetectObjectCollectionItem Add()
	{
		return base.Add();
	}
	public void Add( Ixvotix.VisionLab.HOGDetectObjectCollectionItem value )
	{
		base.Add( value );
	}
	public void AddRange( Ixvotix.VisionLab.HOGDetectObjectCollectionItem[] value )
	{
		base.AddRange( value );
	}
	public new void Remove( Ixvotix.VisionLab.HOGDetectObjectCollectionItem value )
	{
		base.Remove( value );
	}
	public new void Remove( int index )
	{
		base.Remove( index );
	}
	/// <summary>
	/// Searches the base List directly rather than calling a base IndexOf.
	/// </summary>
	public new int IndexOf( Ixvotix.VisionLab.HOGDetectObjectCollectionItem value )
	{
		return List.IndexOf( value );
	} // IndexOf

	/// <summary>
	/// Each constructor passes its arguments unchanged to the base and adds no state of its own.
	/// </summary>
	public HOGDetectObjectCollection() : 
		base()
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( Vcl.IVclContainer container ) : 
		base( container )
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( Vcl.IVclContainer container, string property_name, HOGDetectObjectCollection other ) : 
		base( container, property_name, other )
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( Vcl.IVclContainer container, IntPtr handle, HOGDetectObjectCollection other ) : 
		base( container, handle, other )
	{
	} // HOGDetectObjectCollection
	public HOGDetectObjectCollection( IntPtr handle ) : 
		base( handle )
	{
	} // HOGDetectObjectCollection
}
}
