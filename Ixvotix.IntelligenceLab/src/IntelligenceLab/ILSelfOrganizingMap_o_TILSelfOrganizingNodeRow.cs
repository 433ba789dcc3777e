/*
 * Wraps a native row of self organizing map nodes and exposes its node count and the nodes by
 * index. No state is kept on the managed side: Count and get_Items ask the native object every
 * time. get_Items builds a new SelfOrganizingNode around the native node handle on each call.
 * Reading index 2 twice therefore yields two separate managed wrappers for the same native node,
 * each with its own weights wrapper.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
	[ ToolboxItem(false) ]
	[ Description("Self organizing map node row class.") ]
	public class SelfOrganizingNodeRow : SelfOrganizingElement
	{
		static SelfOrganizingNodeRow()
		{
			// Maps the native row class name to this managed type when the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TILSelfOrganizingNodeRow", "Ixvotix.IntelligenceLab.SelfOrganizingNodeRow" );
		}
		/// <summary>
		/// Calling this forces the static constructor, and so the name registration, to run.
		/// </summary>
		public static new void ____ForceInit____() { }
		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Allows access to individual node from the row.") ]
		public virtual Ixvotix.IntelligenceLab.SelfOrganizingNode get_Items( int AIndex ) 
		{
			// Uses the node's handle-only constructor, which then builds the node's weights
			// wrapper from that handle. AIndex goes to native code unchanged, with no range check
			// here.
			return new Ixvotix.IntelligenceLab.SelfOrganizingNode( Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNodeRow.ILSelfOrganizingMap_o_TILSelfOrganizingNodeRow_o_GetProperty_o_Items( Get_Own_Handle(),  AIndex ) );
		}

		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Returns the count of nodes in the row.") ]
		public virtual int Count { get { return Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNodeRow.ILSelfOrganizingMap_o_TILSelfOrganizingNodeRow_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		/// <summary>
		/// Every constructor only forwards to SelfOrganizingElement; the row adds no members of its
		/// own to initialise.
		/// </summary>
		public SelfOrganizingNodeRow(){}
		public SelfOrganizingNodeRow( IVclContainer container ) : base( container  ) {}
		public SelfOrganizingNodeRow( IVclContainer container, string property_name ) : base( container, property_name  ) {}
		public SelfOrganizingNodeRow( IVclContainer container, string property_name, SelfOrganizingNodeRow other ) : base( container, property_name, other ) {}
		public SelfOrganizingNodeRow( IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
		public SelfOrganizingNodeRow( IVclContainer container, System.IntPtr handle, SelfOrganizingNodeRow other ) : base( container, handle, other ) {}
		public SelfOrganizingNodeRow( System.IntPtr handle ) : base( handle ) {}
	}
}
namespace Ixvotix.IntelligenceLab.LocalImports
{
	/// <summary>
	/// Holds the native exports for the row; each takes the row's instance handle.
	/// </summary>
	class SelfOrganizingNodeRow
	{
		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingNodeRow_o_GetProperty_o_Items(System.IntPtr _Instance, int AIndex);

		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern int ILSelfOrganizingMap_o_TILSelfOrganizingNodeRow_o_GetProperty_o_Count(System.IntPtr _Instance);
	}
		
}
