/*
 * A VclProperty type with no members of its own: it registers its VCL class name and forwards
 * every constructor to the base class unchanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
[ToolboxItem ( false )]
public class SetApplicationHandle : Vcl.VclProperty
{
	/// <summary>
	/// Pairs the VCL class name with this type's name on first use.
	/// </summary>
	static SetApplicationHandle()
	{
		TGlobalMap.RegisterVclName ( "TLPSetApplicationHandle", "Ixvotix.SignalLab.SetApplicationHandle" );
	}
	
	public static void ____ForceInit____ ()
	{
	}
	
	public SetApplicationHandle () : base () {}
	public SetApplicationHandle ( IVclContainer container ) : base ( container ) {}
	
	public SetApplicationHandle ( IVclContainer container, string property_name ) : base ( container, property_name ) {}
	
	/// <summary>
	/// The other instance goes only to the base constructor; nothing further is copied here.
	/// </summary>
	public SetApplicationHandle ( IVclContainer container, string property_name, SetApplicationHandle other ) : base ( container, property_name, other )
	{
	}
	
	public SetApplicationHandle ( IVclContainer container, IntPtr handle ) : base ( container, handle ) {}
	
	public SetApplicationHandle ( IVclContainer container, IntPtr handle, SetApplicationHandle other ) : base ( container, handle, other )
	{
	}
	
	public SetApplicationHandle ( IntPtr handle ) : base ( handle ) {}
}
}
