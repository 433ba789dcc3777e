/*
 * Exposes a pen's custom dash pattern as a float array property. It adds no state of its own: it
 * only registers its native type name and forwards every constructor unchanged to GPSingleArray.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
[ToolboxItem( false )]
[Description("GDI+ custom pen dash properties class.")]
public class GPCustomDash : GPSingleArray
{
	/// <summary>
	/// Runs once before the type is first used, mapping the native class name to this type; calling
	/// the empty ____ForceInit____ is enough to trigger it.
	/// </summary>
	static GPCustomDash()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPCustomDash", "Ixvotix.SignalLab.GPCustomDash" );
	}
	public static void ____ForceInit____()
	{
	}

	public GPCustomDash()
	{
	}

	public GPCustomDash( Vcl.IVclContainer container ) : base( container )
	{
	}

	public GPCustomDash( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public GPCustomDash( Vcl.IVclContainer container, string property_name, GPCustomDash other ) : base( container, property_name, other )
	{
	}

	public GPCustomDash( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public GPCustomDash( Vcl.IVclContainer container, IntPtr handle, GPCustomDash other ) : base( container, handle, other )
	{
	}

	public GPCustomDash( IntPtr handle ) : base( handle )
	{
	}
}
}
