/*
 * Subclasses DSFilterText without adding behavior: the static constructor registers a Vcl-side
 * name for this type, and each instance constructor passes its arguments unchanged to the matching
 * base constructor.
 */
namespace Ixvotix.MediaLab
{
[System.ComponentModel.ToolboxItem( false )]
public class DSFilterCaption : DSFilterText
{
static DSFilterCaption()
{
Vcl.TGlobalMap.RegisterVclName("TMLDSFilterCaption", "Ixvotix.MediaLab.DSFilterCaption");
}

/// <summary>
/// The empty body is enough, because calling it first runs the static constructor, so the name is
/// registered by the time it returns.
/// </summary>
public static new void ____ForceInit____()
{
}

public DSFilterCaption()
{
}

public DSFilterCaption( Vcl.IVclContainer container ) : base( container )
{
}

public DSFilterCaption( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
}

public DSFilterCaption( Vcl.IVclContainer container, string property_name, DSFilterCaption other ) : base( container, property_name, other )
{
}

public DSFilterCaption( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
}

public DSFilterCaption( Vcl.IVclContainer container, System.IntPtr handle, DSFilterCaption other ) : base( container, handle, other )
{
}

public DSFilterCaption( System.IntPtr handle ) : base( handle )
{
}

}

}
