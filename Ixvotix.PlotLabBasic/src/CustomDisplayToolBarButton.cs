/*
 * Declares the managed wrapper for the native custom toolbar button class. It adds nothing to
 * BasicDisplayToolBarButton beyond constructors that forward each argument set unchanged to the
 * base. Its static constructor maps the native class name to this type in the global registry, and
 * calling the empty ____ForceInit____ makes that registration run.
 */
namespace Ixvotix.PlotLab
{
using Ixvotix;

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Custom button class." )]
public class CustomDisplayToolBarButton : Ixvotix.PlotLab.BasicDisplayToolBarButton
{
	public CustomDisplayToolBarButton() :
		base()
	{
	}
	public CustomDisplayToolBarButton( Vcl.IVclContainer container ) : 
		base( container )
	{
	}
	public CustomDisplayToolBarButton( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
	}
	public CustomDisplayToolBarButton( Vcl.IVclContainer container, string property_name, CustomDisplayToolBarButton other ) : 
		base( container, property_name, other )
	{
	}
	public CustomDisplayToolBarButton( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle )
	{
	}
	public CustomDisplayToolBarButton( Vcl.IVclContainer container, System.IntPtr handle, CustomDisplayToolBarButton other ) : 
		base( container, handle, other )
	{
	}
	public CustomDisplayToolBarButton( System.IntPtr handle ) : 
		base( handle )
	{
	}
	static CustomDisplayToolBarButton()
	{
		// Ties the native class name to this managed type.
		Vcl.TGlobalMap.RegisterVclName("TSLCustomDisplayToolBarButton", "Ixvotix.PlotLab.CustomDisplayToolBarButton");
	}
	public static void ____ForceInit____()
	{
	}
}
}
