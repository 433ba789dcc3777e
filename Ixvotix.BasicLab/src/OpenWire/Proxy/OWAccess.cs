/*
 * Collects every pin reachable from a designer component by reading its properties through
 * TypeDescriptor, recursing into nested property objects and collection items. ExtractPins starts
 * the walk and fills one shared list depth-first, in property order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

namespace OpenWire.Proxy
{
  public class OWAccess
  {
    /// <summary>
    /// Walks up the base-type chain, so any class derived from Pin matches; the walk returns false
    /// once it reaches a type with no base.
    /// </summary>
    public static bool IsOWPinClass(Type type)
    {
      if(type == typeof(Pin))
        return true;
      if( type.BaseType == null )
        return false;
      return IsOWPinClass( type.BaseType );
    }

    public static bool IsOWPinListClass(Type type)
    {
      if( type == typeof(PinList) )
        return true;
      if( type.BaseType == null )
        return false;
      return IsOWPinListClass( type.BaseType );
    }
    
    protected static void ExtractObjectPins(Object AObject, ArrayList Result)
    {
      PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( AObject );
      foreach( PropertyDescriptor pd in properties )
      {
        // Pin values are added as returned, so a null property value also lands in the list.
        if( IsOWPinClass( pd.PropertyType ) )
          Result.Add( pd.GetValue( AObject ) );
        else if( IsOWPinListClass( pd.PropertyType ) )
        {
          PinList AValue = (PinList)pd.GetValue( AObject );
          for( int i = 0; i < AValue.Count; ++i )
            Result.Add( AValue[i] );
        }
        else if( pd.PropertyType.IsSubclassOf( typeof( Vcl.VclProperty ) ) )
        {
          ExtractObjectPins( pd.GetValue( AObject ), Result );
        }
        else if( pd.PropertyType.IsSubclassOf( typeof( Vcl.VclPersistentCollection ) ) )
        {
          Object Items = pd.GetValue( AObject );
          // The collection object's own properties are scanned before each of its items.
          ExtractObjectPins( Items, Result );
          foreach( Object AObject1 in (Vcl.VclPersistentCollection)Items )
            ExtractObjectPins( AObject1, Result );
        }
      }
      
    }

    public static ArrayList ExtractPins( IComponent component )
    {
      ArrayList Result = new ArrayList();
      ExtractObjectPins( component, Result );
      return Result;
    }
  }
}
