/*
 * Exposes the configuration of a VirtualDub plugin as a VCL property object. Its state travels as
 * binary data through InternalData, and it can open the plugin's own settings dialog through a
 * native call. The constructors only forward to VclProperty, and the static constructor registers
 * the native class name.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
/* TVLVirtualDubConfig */

[ToolboxItem( false )]
[Description( "Controls the VirtualDub PlugIn configuration." )]
public class VirtualDubConfig : VclProperty
{
	/// <summary>
	/// Hidden from the property grid but still serialized; DefaultValue(null) lets the designer
	/// skip writing it when it is null. Writes go through __VCL_SetBinaryDataProperty rather than
	/// the base setter.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(null)]
	public override VclBinaryData InternalData
	{
		get => base.InternalData;
		set => __VCL_SetBinaryDataProperty( value );
	}

	static VirtualDubConfig()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVirtualDubConfig", "Ixvotix.VideoLab.VirtualDubConfig" );
	}

	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Passes this object's handle to the native dialog call and returns its result unchanged.
	/// </summary>
	public bool ShowDialog()
	{
		return LocalImports.VirtualDubConfig.VLVirtualDub_o_TVLVirtualDubConfig_o_Method_o_ShowDialog( Get_Own_Handle() );
	}

	public VirtualDubConfig(): base()
	{
	}

	public VirtualDubConfig( IVclContainer container ):
		base( container )
	{
	}

	public VirtualDubConfig( IVclContainer container, string property_name ):
		base( container, property_name )
	{
	}
	
	public VirtualDubConfig( IVclContainer container, string property_name, VirtualDubConfig other ):
		base( container, property_name, other )
	{
	}

	public VirtualDubConfig( IVclContainer container, IntPtr handle ):
		base( container, handle )
	{
	}
	
	public VirtualDubConfig( IVclContainer container, IntPtr handle, VirtualDubConfig other ):
		base( container, handle, other )
	{
	}

	public VirtualDubConfig( IntPtr handle ):
		base( handle )
	{
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// Native entry point that ShowDialog calls with the config's handle.
/// </summary>
internal class VirtualDubConfig
{
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVirtualDub_o_TVLVirtualDubConfig_o_Method_o_ShowDialog", SetLastError = true )] public static extern bool VLVirtualDub_o_TVLVirtualDubConfig_o_Method_o_ShowDialog( IntPtr _Instance );
}
}
