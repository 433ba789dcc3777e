/*
 * Marker item type that adds no behaviour of its own to DisplaySelectableCollectionItem. Every
 * constructor passes its arguments straight to the matching base constructor. The static
 * constructor registers the native class name with Vcl.TGlobalMap, so the name maps to this .NET
 * type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
[ToolboxItem(false)]
[Description("Base class for scope and waterfall display markers.")]
public class BasicDisplayMarker : DisplaySelectableCollectionItem
{
  static BasicDisplayMarker()
    {
    Vcl.TGlobalMap.RegisterVclName("TSLBasicDisplayMarker", "Ixvotix.PlotLab.BasicDisplayMarker");
    }
    /// <summary>
    /// Empty on purpose: calling it makes the static constructor above run. The new modifier gives
    /// this class its own trigger instead of the inherited one.
    /// </summary>
    public static new void ____ForceInit____() { }

public BasicDisplayMarker() : base()
  {

  }

public BasicDisplayMarker( 
  Vcl.IVclContainer container
  ) : 
  base( 
    container
    )
  {

  }

public BasicDisplayMarker( 
  Vcl.IVclContainer container, 
  string property_name
  ) : 
  base( 
    container, 
    property_name
    )
  {

  }

public BasicDisplayMarker( 
  Vcl.IVclContainer container, 
  string property_name,
  BasicDisplayMarker other
  ) : 
  base( 
    container, 
    property_name,
    other
    )
  {

  }

public BasicDisplayMarker( 
  Vcl.IVclContainer container,
  IntPtr handle
  ) : 
  base( 
    container,
    handle
    )
  {

  }

public BasicDisplayMarker( 
  Vcl.IVclContainer container,
  IntPtr handle,
  BasicDisplayMarker other
  ) : 
  base( 
    container,
    handle,
    other
    )
  {

  }

public BasicDisplayMarker( 
  IntPtr handle
  ) : 
  base( 
    handle
    )
  {

  }
}
}
