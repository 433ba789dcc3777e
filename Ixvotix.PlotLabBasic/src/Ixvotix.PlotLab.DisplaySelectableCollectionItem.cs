/*
 * Intermediate item type between DisplayCollectionItem and the marker types. It adds no state,
 * each constructor forwards its arguments unchanged to the base constructor, and the Tag storage
 * handling is inherited as is. The static constructor registers the native class name with
 * Vcl.TGlobalMap.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
[ToolboxItem(false)]
[Description("Basic display selectable collection item type.")]
public class DisplaySelectableCollectionItem : DisplayCollectionItem
{
  static DisplaySelectableCollectionItem()
    {
    Vcl.TGlobalMap.RegisterVclName("TSLDisplaySelectableCollectionItem", "Ixvotix.PlotLab.DisplaySelectableCollectionItem");
    }
  /// <summary>
  /// Calling this empty method makes the static constructor above run. The new modifier hides the
  /// base method, so this class has its own trigger.
  /// </summary>
  public static new void ____ForceInit____() { }
public DisplaySelectableCollectionItem() : base()
  {

  }

public DisplaySelectableCollectionItem( 
  Vcl.IVclContainer container
  ) : 
  base( 
    container
    )
  {

  }

public DisplaySelectableCollectionItem( 
  Vcl.IVclContainer container, 
  string property_name
  ) : 
  base( 
    container, 
    property_name
    )
  {

  }

public DisplaySelectableCollectionItem( 
  Vcl.IVclContainer container, 
  string property_name,
  DisplaySelectableCollectionItem other
  ) : 
  base( 
    container, 
    property_name,
    other
    )
  {

  }

public DisplaySelectableCollectionItem( 
  Vcl.IVclContainer container,
  IntPtr handle
  ) : 
  base( 
    container,
    handle
    )
  {

  }

public DisplaySelectableCollectionItem( 
  Vcl.IVclContainer container,
  IntPtr handle,
  DisplaySelectableCollectionItem other
  ) : 
  base( 
    container,
    handle,
    other
    )
  {

  }

public DisplaySelectableCollectionItem( 
  IntPtr handle
  ) : 
  base( 
    handle
    )
  {

  }
}
}
