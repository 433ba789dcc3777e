/*
 * Exposes a VST plug-in pin as a read-only managed wrapper over a native object. Each property
 * reads through the handle from Get_Own_Handle and the entry points declared in
 * LocalImports.VSTPin at the end. Nothing is cached on the managed side, so every read crosses
 * into native code again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
#pragma warning disable CS1591
[Description("VST PlugIn pin class.")]
public class VSTPin : VclProperty
#pragma warning restore CS1591
{
	/// <summary>
	/// Maps the native class name TALVSTPin to this type's full managed name in the global VCL map.
	/// It runs once, before the first instance is created or any static member is used.
	/// </summary>
	static VSTPin()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALVSTPin", "Ixvotix.AudioLab.VSTPin" );
	}

	/// <summary>
	/// The empty body is enough: calling it makes the runtime run the static constructor above, so
	/// the name mapping exists before any VSTPin is constructed.
	/// </summary>
	public static void ____ForceInit____() { ; }

	[Description( "Indicates if the pin uses speaker.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual bool UseSpeaker
	{
		get {  return Ixvotix.AudioLab.LocalImports.VSTPin.ALVSTHost_o_TALVSTPin_o_GetProperty_o_UseSpeaker( Get_Own_Handle() ); }
	}


	[Description( "Indicates if the pin is active.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual bool IsActive
	{
		get {  return Ixvotix.AudioLab.LocalImports.VSTPin.ALVSTHost_o_TALVSTPin_o_GetProperty_o_IsActive( Get_Own_Handle() ); }
	}


	[Description( "Indicates if the pin is stereo.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual bool IsStereo
	{
		get {  return Ixvotix.AudioLab.LocalImports.VSTPin.ALVSTHost_o_TALVSTPin_o_GetProperty_o_IsStereo( Get_Own_Handle() ); }
	}


	[Description("Returns the short label of the pin.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual string ShortLabel
	{
		get {  return __VCL_Getter_ShortLabel(); }
	}

	/// <summary>
	/// With no native handle this returns an empty string without calling native code. Otherwise
	/// the native call returns a pointer, which is passed to VCL_GetStringFromInstance_Release to
	/// produce the managed string.
	/// </summary>
	protected string __VCL_Getter_ShortLabel()
	{
		IntPtr _own_handle = Get_Own_Handle();
		if( _own_handle == IntPtr.Zero ) return "";
		return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.VSTPin.ALVSTHost_o_TALVSTPin_o_GetProperty_o_ShortLabel( _own_handle ) );
	}


	[Description("Returns the caption of the pin.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable( false )]
	public virtual string Caption
	{
		get {  return __VCL_Getter_Caption(); }
	}

	/// <summary>
	/// Same pattern as the ShortLabel getter: an empty string when no handle exists, otherwise the
	/// native pointer result is turned into a string by VCL_GetStringFromInstance_Release.
	/// </summary>
	protected string __VCL_Getter_Caption()
	{
		IntPtr _own_handle = Get_Own_Handle();
		if( _own_handle == IntPtr.Zero ) return "";
		return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.VSTPin.ALVSTHost_o_TALVSTPin_o_GetProperty_o_Caption( _own_handle ) );
	}


	/// <summary>
	/// Every constructor only forwards to VclProperty, and the pin keeps no fields of its own, so
	/// there is nothing else to set up.
	/// </summary>
	public VSTPin(){;}
	public VSTPin(Vcl.IVclContainer container) : base(container) { ; }
	public VSTPin(Vcl.IVclContainer container, string property_name) : base(container, property_name) { ; }
	public VSTPin(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VSTPin other):base(container, property_name, other ) { ; }
	public VSTPin(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { ; }
	public VSTPin(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.VSTPin other):base(container, handle, other ) { ; }
	
	public VSTPin( IntPtr handle ) : base(handle) { ; }
}

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// The entry points are bound by name in the native package library. Because SetLastError is
	/// set, Marshal.GetLastWin32Error can report the error of a failed call.
	/// </summary>
	class VSTPin
	{
		public VSTPin(){}
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTPin_o_GetProperty_o_UseSpeaker(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTPin_o_GetProperty_o_IsActive(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern bool ALVSTHost_o_TALVSTPin_o_GetProperty_o_IsStereo(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALVSTHost_o_TALVSTPin_o_GetProperty_o_ShortLabel(IntPtr _Instance);
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
		public static extern IntPtr ALVSTHost_o_TALVSTPin_o_GetProperty_o_Caption(IntPtr _Instance);
	}
}
