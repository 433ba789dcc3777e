/*
 * Thin managed wrapper for an additional scope Y axis. It inherits all storage, native-handle and
 * sub-object behavior from BasicScopeYAxis and only adds its own registration of the native class
 * name; each constructor passes its arguments unchanged to the matching base constructor.
 */
using System;
using System.ComponentModel;
using Vcl;
#pragma warning disable 108

namespace Ixvotix.PlotLab
{
	[Description("Additional Scope Y Axis."), ToolboxItem(false)]
	public class AdditionalScopeYAxis : BasicScopeYAxis
	{
		static AdditionalScopeYAxis()
		{
			TGlobalMap.RegisterVclName( "TSLAdditionalScopeYAxis", "Ixvotix.PlotLab.AdditionalScopeYAxis" );
		}
		
		/// <summary>
		/// Has no body; calling any static member first runs the static constructor, so calling
		/// this ensures the name registration is in place before a lookup needs it.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		public AdditionalScopeYAxis() : base()
		{
		}
		
		public AdditionalScopeYAxis( IVclContainer container ) : base( container)
		{
		}
		
		public AdditionalScopeYAxis( IVclContainer container, String property_name ) : base( container, property_name )
		{
		}
		
		public AdditionalScopeYAxis( IVclContainer container, String property_name, AdditionalScopeYAxis other ) : base( container, property_name, other )
		{
		}
		
		public AdditionalScopeYAxis( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public AdditionalScopeYAxis( IVclContainer container, IntPtr handle, AdditionalScopeYAxis other ) : base( container, handle, other )
		{
		}
		
		public AdditionalScopeYAxis( IntPtr handle ) : base( handle )
		{
		}
		
	}
}
