/*
 * Declares P/Invoke entry points into the native package for a TLPDefaultEnabledMasterPumping's
 * Enabled and Priority, plus a managed wrapper derived from MasterPumping. The wrapper changes
 * only the defaults reported when the instance holds neither a buffered value nor a native handle:
 * Enabled reads as true and Priority as 10, where MasterPumping reports false and 0. Setters and
 * all constructors hand straight to MasterPumping, so buffering, write-back and copying follow its
 * rules unchanged.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class DefaultEnabledMasterPumping
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Enabled( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Int32 LPComponent_o_TLPDefaultEnabledMasterPumping_o_GetProperty_o_Priority( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPDefaultEnabledMasterPumping_o_SetProperty_o_Priority( IntPtr _Instance, Int32 _Value );

}
}

namespace Ixvotix.SignalLab
{
 /* TLPDefaultEnabledMasterPumping */ 

[Description("Specifies the master pumping settings.")]
[ToolboxItem(false)]
	public  class DefaultEnabledMasterPumping : MasterPumping
	{
	static DefaultEnabledMasterPumping()
	{
		// Pairs the native class name with this type's full name in the global map; as a static
		// constructor it runs once, before the first instance or static member is used.
		TGlobalMap.RegisterVclName( "TLPDefaultEnabledMasterPumping", "Ixvotix.SignalLab.DefaultEnabledMasterPumping");
	}

/// <summary>
/// Has no body, but a call still makes the runtime run the static constructor first, so the name
/// gets registered without creating an instance.
/// </summary>
public	static void ____ForceInit____()
	{
	}

		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Browsable(true)]
		public override bool Enabled 
		{ 
			// Passes true as the fallback, used only when there is no buffer and no handle;
			// otherwise the buffered or native value is returned.
			get { return __VCL_Getter_Enabled( true ); }
			// Storage routing stays in MasterPumping: the value goes to the buffer if one exists,
			// or through the handle if not.
			set { base.Enabled = value; }
		}
		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(10)]
		[Browsable(true)]
		public override int Priority 
		{ 
			// Same lookup as Enabled, with 10 as the fallback value.
			get { return __VCL_Getter_Priority( 10 ); }
			set { base.Priority = value; }
		}
		
		public DefaultEnabledMasterPumping()
		{
		}
		
		public DefaultEnabledMasterPumping( IVclContainer container ) : 
			base( container )
		{
		}

		public DefaultEnabledMasterPumping( IVclContainer container, String property_name ) : 
			base( container, property_name )
		{
		}

		public DefaultEnabledMasterPumping( IVclContainer container, String property_name, DefaultEnabledMasterPumping other ) : 
			base( container, property_name, other )
		{
		}
		
		public DefaultEnabledMasterPumping( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
		}

		public DefaultEnabledMasterPumping( IVclContainer container, IntPtr handle, DefaultEnabledMasterPumping other ) : 
			base( container, handle, other )
		{
		}
		
		public DefaultEnabledMasterPumping( IntPtr handle ) : 
			base( handle )
		{
		}
	};

}
