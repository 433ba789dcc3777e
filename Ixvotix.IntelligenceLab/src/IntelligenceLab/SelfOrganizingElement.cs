/*
 * Serves as the common base type for self organizing map elements such as SelfOrganizingNodeRow.
 * Its static constructor maps the native element class name to this managed type in the global
 * name map. Every constructor simply forwards to VclProperty with the same arguments, and the
 * class adds no members of its own.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
	[ ToolboxItem(false) ]
	[ Description("Basic class for self organizing map elements.") ]
	public class SelfOrganizingElement : VclProperty
	{
		static SelfOrganizingElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSelfOrganizingElement", "Ixvotix.IntelligenceLab.SelfOrganizingElement" );
		}
		/// <summary>
		/// Calling this forces the static constructor, and so the name registration, to run.
		/// </summary>
		public static new void ____ForceInit____() { }
		public SelfOrganizingElement(){}
		public SelfOrganizingElement( IVclContainer container ) : base( container  ) {}
		public SelfOrganizingElement( IVclContainer container, string property_name ) : base( container, property_name  ) {}
		public SelfOrganizingElement( IVclContainer container, string property_name, SelfOrganizingElement other ) : base( container, property_name, other ) {}
		public SelfOrganizingElement( IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
		public SelfOrganizingElement( IVclContainer container, System.IntPtr handle, SelfOrganizingElement other ) : base( container, handle, other ) {}
		public SelfOrganizingElement( System.IntPtr handle ) : base( handle ) {}
	}
}
