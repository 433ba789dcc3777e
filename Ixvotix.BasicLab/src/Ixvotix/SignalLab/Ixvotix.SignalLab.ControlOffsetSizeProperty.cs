/*
 * Gives the native offset-size class its own .NET type by deriving from ElementSize. Value,
 * Proportional and all buffering are inherited unchanged, and every constructor only forwards to
 * ElementSize. The copying constructors accept another ElementOffsetSize, which the base copies as
 * an ElementSize.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	[Description("Control element offset size properties class.")]
	public class ElementOffsetSize : ElementSize
	{
		static ElementOffsetSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULElementOffsetSize", "Ixvotix.SignalLab.ElementOffsetSize" );
		}
		/// <summary>
		/// Calling it forces the static registration to run.
		/// </summary>
		public new static void ____ForceInit____() 
		{
		}
		public ElementOffsetSize() {}
		public ElementOffsetSize( Vcl.IVclContainer container ) : base( container ) {}
		public ElementOffsetSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public ElementOffsetSize( Vcl.IVclContainer container, string property_name, ElementOffsetSize other ) : base( container, property_name, other ) {}
		public ElementOffsetSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public ElementOffsetSize( Vcl.IVclContainer container, IntPtr handle, ElementOffsetSize other ) : base( container, handle, other ) {}
		public ElementOffsetSize( IntPtr handle ) : base( handle ) {}
	}
}
