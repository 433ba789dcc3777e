/*
 * Registers the managed type under its native class name and adds nothing else to its base. Every
 * constructor passes its arguments on unchanged, so storage, child settings, tick mode and scale
 * mode all come from BasicScopeXAxis and DisplayXAxis.
 */
using System;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.PlotLab
{
[ToolboxItem(false)]
[Description("Additional Scope X Axis.")]
public class AdditionalScopeXAxis : BasicScopeXAxis
{
	static AdditionalScopeXAxis()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLAdditionalScopeXAxis","Ixvotix.PlotLab.AdditionalScopeXAxis");
	}

	/// <summary>
	/// Calling this empty method makes the static constructor run first, which forces the name
	/// registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public AdditionalScopeXAxis()
	{
	}

	public AdditionalScopeXAxis( Vcl.IVclContainer container ) :
		base( container )
	{
	}
	
	public AdditionalScopeXAxis( Vcl.IVclContainer container, string property_name ) :
		base( container, property_name )
	{
	}

	public AdditionalScopeXAxis( Vcl.IVclContainer container, string property_name, AdditionalScopeXAxis other ) :
		base( container, property_name, other )
	{
	}

	public AdditionalScopeXAxis( Vcl.IVclContainer container, IntPtr handle ) :
		base( container, handle )
	{
	}

	public AdditionalScopeXAxis( Vcl.IVclContainer container, IntPtr handle, AdditionalScopeXAxis other ) :
		base( container, handle, other )
	{
	}

	public AdditionalScopeXAxis( IntPtr handle ) :
		base( handle )
	{
	}



}
}
