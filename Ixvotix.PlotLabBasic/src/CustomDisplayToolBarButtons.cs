/*
 * Declares the managed collection type for custom toolbar buttons on top of
 * Vcl.VclPersistentCollection, with constructors that pass every argument set straight to the base
 * and add no state of their own. The static constructor registers the native collection class name
 * against this type, and calling the empty ____ForceInit____ forces that registration to happen.
 */
namespace Ixvotix.PlotLab
{
using Ixvotix;

[System.ComponentModel.Description( "Custom toolbar buttons properties collection." )]
[System.ComponentModel.ToolboxItem(false)]
public class CustomDisplayToolBarButtons : Vcl.VclPersistentCollection
{
	public CustomDisplayToolBarButtons() :
		base()
	{
	}
	public CustomDisplayToolBarButtons( Vcl.IVclContainer container ) : 
		base( container )
	{
	}
	public CustomDisplayToolBarButtons( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
	}
	public CustomDisplayToolBarButtons( Vcl.IVclContainer container, string property_name, CustomDisplayToolBarButtons other ) : 
		base( container, property_name, other )
	{
	}
	public CustomDisplayToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle )
	{
	}
	public CustomDisplayToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle, CustomDisplayToolBarButtons other ) : 
		base( container, handle, other )
	{
	}
	public CustomDisplayToolBarButtons( System.IntPtr handle ) : 
		base( handle )
	{
	}
	static CustomDisplayToolBarButtons()
	{
		// Maps the native collection class name to this managed type.
		Vcl.TGlobalMap.RegisterVclName("TSLCustomDisplayToolBarButtons", "Ixvotix.PlotLab.CustomDisplayToolBarButtons");
	}
	public static void ____ForceInit____()
	{
	}
}
}
