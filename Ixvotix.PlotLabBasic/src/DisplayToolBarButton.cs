/*
 * Exposes the native toolbar button class as a public component type that is hidden from the
 * designer toolbox and adds no members of its own. Every constructor forwards its arguments
 * unchanged to BasicDisplayToolBarButton, and the static constructor maps the native class name to
 * this .NET type.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
[System.ComponentModel.Description( "Toolbar button settings class." )]
[System.ComponentModel.ToolboxItem(false)]
public class DisplayToolBarButton : Ixvotix.PlotLab.BasicDisplayToolBarButton
{
	static DisplayToolBarButton()
	{
		TGlobalMap.RegisterVclName( "TSLDisplayToolBarButton", "Ixvotix.PlotLab.DisplayToolBarButton" );
	}
	/// <summary>
	/// The empty body is enough: calling any static member runs the static constructor first, so
	/// the name mapping is registered before it is needed.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	public DisplayToolBarButton() : base()
	{
	}
	public DisplayToolBarButton( Vcl.IVclContainer container ) : base( container )
	{
	}
	public DisplayToolBarButton( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
	}
	public DisplayToolBarButton( Vcl.IVclContainer container, System.String property_name, Ixvotix.PlotLab.DisplayToolBarButton other ) : base( container, property_name, other )
	{
	}
	public DisplayToolBarButton( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}
	public DisplayToolBarButton( Vcl.IVclContainer container, IntPtr handle, Ixvotix.PlotLab.DisplayToolBarButton other ) : base( container, handle, other )
	{
	}
	public DisplayToolBarButton( IntPtr handle ) : base( handle )
	{
	}
}
}
