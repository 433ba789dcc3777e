/*
 * Declares P/Invoke entry points for a TLPOptionalEnabledPersistent instance's Enabled flag, plus
 * a managed wrapper derived from OptionalDisabledPersistent that changes only Enabled's reported
 * default to true. The getter passes true to the inherited __VCL_Getter_Enabled as its fallback.
 * The setter and every constructor hand straight to the base class, so storage and native calls
 * are handled there.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class OptionalEnabledPersistent
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPOptionalEnabledPersistent_o_GetProperty_o_Enabled( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPOptionalEnabledPersistent_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );

}
}

namespace Ixvotix.SignalLab
{
 /* TLPOptionalEnabledPersistent */ 

[Description("Base class for optional properties.")]
[ToolboxItem(false)]
	public  class OptionalEnabledPersistent : OptionalDisabledPersistent
	{
	static OptionalEnabledPersistent()
	{
		// Pairs the native class name with this type's full name in the global map, once per run.
		TGlobalMap.RegisterVclName( "TLPOptionalEnabledPersistent", "Ixvotix.SignalLab.OptionalEnabledPersistent");
	}

/// <summary>
/// A call makes the runtime run the static constructor, and so the registration, before it.
/// </summary>
public	static void ____ForceInit____()
	{
	}

		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(true)]
		public override bool Enabled 
		{ 
			// Passes true as the fallback to the inherited getter, so an instance with no buffer
			// and no handle reads as enabled.
			get { return __VCL_Getter_Enabled( true ); }
			set { base.Enabled = value; }
		}
		
		public OptionalEnabledPersistent()
		{
		}
		
		public OptionalEnabledPersistent( IVclContainer container ) : 
			base( container )
		{
		}

		public OptionalEnabledPersistent( IVclContainer container, String property_name ) : 
			base( container, property_name )
		{
		}

		public OptionalEnabledPersistent( IVclContainer container, String property_name, OptionalEnabledPersistent other ) : 
			base( container, property_name, other )
		{
		}
		
		public OptionalEnabledPersistent( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
		}

		public OptionalEnabledPersistent( IVclContainer container, IntPtr handle, OptionalEnabledPersistent other ) : 
			base( container, handle, other )
		{
		}
		
		public OptionalEnabledPersistent( IntPtr handle ) : 
			base( handle )
		{
		}
	};

}
