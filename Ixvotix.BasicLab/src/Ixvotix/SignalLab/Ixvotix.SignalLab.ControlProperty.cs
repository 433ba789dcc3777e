/*
 * Declares the common base for the component's property objects and maps its native class name to
 * this type. It adds no state or behaviour of its own: every constructor passes its arguments
 * straight to ControlProperty. The element size and two-dimensional size classes derive from it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Description("Base abstract class for control properties.")]
	[ToolboxItem(false)]
	public class BasicControlProperty : ControlProperty
	{
		static BasicControlProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULBasicControlProperty", "Ixvotix.SignalLab.BasicControlProperty" );
		}
		/// <summary>
		/// Calling it forces the static registration above to run.
		/// </summary>
		public new static void ____ForceInit____() 
		{
		}
		public BasicControlProperty() {}
		public BasicControlProperty( Vcl.IVclContainer container ) : base( container ) {}
		public BasicControlProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public BasicControlProperty( Vcl.IVclContainer container, string property_name, BasicControlProperty other ) : base( container, property_name, other ) {}
		public BasicControlProperty( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public BasicControlProperty( Vcl.IVclContainer container, IntPtr handle, BasicControlProperty other ) : base( container, handle, other ) {}
		public BasicControlProperty( IntPtr handle ) : base( handle ) {}
	}
}
