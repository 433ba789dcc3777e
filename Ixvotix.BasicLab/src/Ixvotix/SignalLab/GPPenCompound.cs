/*
 * Exposes a pen's compound array as a float array property. Beyond registering its native type
 * name and forwarding every constructor unchanged to GPSingleArray, it only overrides Add.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
[ToolboxItem( false )]
[Description("GDI+ pen compound properties class.")]
public class GPPenCompound : GPSingleArray
{
	static GPPenCompound()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPPenCompound", "Ixvotix.SignalLab.GPPenCompound" );
	}
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Appends through the compound-specific native entry point, always on the current own handle.
	/// Unlike GPDashStyle's setters, it consults no local storage first.
	/// </summary>
	override public void Add( float AValue )
	{
		LocalImports.GPPenCompound.LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue );
	}

	public GPPenCompound()
	{
	}

	public GPPenCompound( Vcl.IVclContainer container ) : base( container )
	{
	}

	public GPPenCompound( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public GPPenCompound( Vcl.IVclContainer container, string property_name, GPPenCompound other ) : base( container, property_name, other )
	{
	}

	public GPPenCompound( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public GPPenCompound( Vcl.IVclContainer container, IntPtr handle, GPPenCompound other ) : base( container, handle, other )
	{
	}

	public GPPenCompound( IntPtr handle ) : base( handle )
	{
	}
}
}
