/*
 * Wraps the native weight list of a single self organizing map node as indexed double values.
 * get_Items and set_Items go straight to native code with the list's handle, and Count is read
 * from native code on each access, so no values are held in managed memory. A value written with
 * set_Items is therefore seen at once by the native map and by later reads. A SelfOrganizingNode
 * creates and owns one instance of this class, built from the handle the native node returns for
 * its weights.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
	[ ToolboxItem(false) ]
	[ Description("Self organizing map node weights list class.") ]
	public class SelfOrganizingNodeWeights : VclProperty
	{
		static SelfOrganizingNodeWeights()
		{
			// Maps the native weights class name to this managed type when the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TILSelfOrganizingNodeWeights", "Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights" );
		}
		/// <summary>
		/// Calling this forces the static constructor, and so the name registration, to run.
		/// </summary>
		public static new void ____ForceInit____() { }
		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Allows access to individual weight.") ]
		public virtual double get_Items( int AIndex ) 
		{
			// AIndex goes to native code unchanged; valid indexes presumably run from 0 to Count
			// minus 1, but no check is made here.
			return Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNodeWeights.ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_GetProperty_o_Items( Get_Own_Handle(),  AIndex );
		}
		public void set_Items( int AIndex, double value ) 
		{
			// Writes through to the native list at once, so the native object sees the new weight
			// straight away.
			Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNodeWeights.ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_SetProperty_o_Items( Get_Own_Handle(),  AIndex,  value );
		}

		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Returns the number of weights.") ]
		public virtual int Count { get { return Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNodeWeights.ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		/// <summary>
		/// The constructors only forward to VclProperty; the class adds no fields.
		/// </summary>
		public SelfOrganizingNodeWeights(){}
		public SelfOrganizingNodeWeights( IVclContainer container ) : base( container  ) {}
		public SelfOrganizingNodeWeights( IVclContainer container, string property_name ) : base( container, property_name  ) {}
		public SelfOrganizingNodeWeights( IVclContainer container, string property_name, SelfOrganizingNodeWeights other ) : base( container, property_name, other ) {}
		public SelfOrganizingNodeWeights( IVclContainer container, System.IntPtr handle ) : base( container, handle ) {}
		public SelfOrganizingNodeWeights( IVclContainer container, System.IntPtr handle, SelfOrganizingNodeWeights other ) : base( container, handle, other ) {}
		public SelfOrganizingNodeWeights( System.IntPtr handle ) : base( handle ) {}
	}
}
namespace Ixvotix.IntelligenceLab.LocalImports
{
	/// <summary>
	/// Holds the native get, set and count exports for the weights list, each taking the list
	/// handle.
	/// </summary>
	class SelfOrganizingNodeWeights
	{
		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern double ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_GetProperty_o_Items(System.IntPtr _Instance, int AIndex);

		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern void ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_SetProperty_o_Items(System.IntPtr _Instance, int AIndex, double _Value);

		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern int ILSelfOrganizingMap_o_TILSelfOrganizingNodeWeights_o_GetProperty_o_Count(System.IntPtr _Instance);
	}
		
}
