/*
 * Declares a property wrapper class with no members of its own beyond constructors that all
 * forward to VclProperty. A static constructor pairs the native class name with this type in
 * TGlobalMap.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
namespace Ixvotix.BasicLab
{
	[System.ComponentModel.Description( "Base abstract class for control properties." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class ControlProperty : Vcl.VclProperty
	{
		static ControlProperty()
		{
			TGlobalMap.RegisterVclName( "TLPControlProperty", "Ixvotix.BasicLab.ControlProperty" );
		}
		/// <summary>
		/// Empty; calling it guarantees the static constructor has run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		/// <summary>
		/// Every constructor passes its arguments through unchanged, so creation behavior comes
		/// entirely from VclProperty.
		/// </summary>
		public ControlProperty()
			: base()
		{
		}
		public ControlProperty( Vcl.IVclContainer container )
			: base( container )
		{
		}
		public ControlProperty( Vcl.IVclContainer container, System.String property_name )
			: base( container, property_name )
		{
		}
		public ControlProperty( Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ControlProperty other )
			: base( container, property_name, other )
		{
		}
		public ControlProperty( Vcl.IVclContainer container, System.IntPtr handle )
			: base( container, handle )
		{
		}
		public ControlProperty( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ControlProperty other )
			: base( container, handle, other )
		{
		}
		public ControlProperty( System.IntPtr handle )
			: base( handle )
		{
		}
	}
}
