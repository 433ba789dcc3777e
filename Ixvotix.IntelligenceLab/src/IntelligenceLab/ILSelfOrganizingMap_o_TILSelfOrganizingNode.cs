/*
 * Wraps a native self organizing map node, reached through an instance handle, so managed code can
 * read its position and weights. X and Y call into the native package on every read, while the
 * weights wrapper is built once at construction and rebuilt in VCL_PopulateFromStorage. Every
 * constructor goes through the base class first and then _VCL_InitMembers, so the handle is
 * already set when the weights wrapper is created from it. Storage destruction and disposal are
 * passed on to the weights wrapper before the base class handles the node itself.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.IntelligenceLab.LocalImports;

namespace Ixvotix.IntelligenceLab
{
	/// <summary>
	/// ToolboxItem(false) keeps the class out of the designer toolbox; nodes are reached through a
	/// row's get_Items, not placed directly.
	/// </summary>
	[ ToolboxItem(false) ]
	[ Description("Self organizing map node class.") ]
	public class SelfOrganizingNode : VclProperty
	{
		static SelfOrganizingNode()
		{
			// Maps the native class name to this managed type in the global name map; the static
			// constructor runs once, before the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TILSelfOrganizingNode", "Ixvotix.IntelligenceLab.SelfOrganizingNode" );
		}
		/// <summary>
		/// Has an empty body; calling it forces the static constructor, and so the name
		/// registration, to run first; new hides the inherited method of the same name.
		/// </summary>
		public static new void ____ForceInit____() { }
		/// <summary>
		/// Replaces the weights wrapper only while the node has a native handle, then always runs
		/// the base population, including when the handle is zero.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr vHandle = Get_Own_Handle();
			if( vHandle != System.IntPtr.Zero )
			{
				// Keeps the old wrapper so it can be passed to the new one as its third argument
				// and disposed of only after the replacement exists.
				System.IDisposable vOldElement = __m_VCL_Weights;
				Remove_VCL_Child( __m_VCL_Weights );
				__m_VCL_Weights = new Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights( this, Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNode.ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Weights( vHandle ), __m_VCL_Weights );
				DisposeElement<System.IDisposable>( ref vOldElement );
			}
			// Runs after the weights are replaced, so base population sees the new child.
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Set by _VCL_InitMembers in every constructor; replaced by VCL_PopulateFromStorage and
		/// released in __INT_Disposed.
		/// </summary>
		private SelfOrganizingNodeWeights __m_VCL_Weights;
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Allows access to the node weights.") ]
		[ Browsable(false) ]
		public virtual SelfOrganizingNodeWeights Weights { get { return __m_VCL_Weights; } }

		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Returns the Y position of the node.") ]
		public virtual double Y { get { return Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNode.ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Y( Get_Own_Handle() ); } }

		[ Browsable(false) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		[ Description("Returns the X position of the node.") ]
		public virtual double X { get { return Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNode.ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_X( Get_Own_Handle() ); } }
		/// <summary>
		/// Destroys the weights' storage first and then the node's own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Weights.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// With a non-zero handle, the weights wrapper gets the native weights handle; otherwise it
		/// gets IntPtr.Zero. When other is given, its Weights are passed to the new wrapper as
		/// well.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, SelfOrganizingNode other )
		{
			if( other != null )
			{
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					__m_VCL_Weights = new Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights( this, Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNode.ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Weights( Get_Own_Handle() ), other.Weights );
				else
					__m_VCL_Weights = new Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights( this, System.IntPtr.Zero, other.Weights );
			}
			else
			{
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
					__m_VCL_Weights = new Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights( this, Ixvotix.IntelligenceLab.LocalImports.SelfOrganizingNode.ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Weights( Get_Own_Handle() ) );
				else
					__m_VCL_Weights = new Ixvotix.IntelligenceLab.SelfOrganizingNodeWeights( this, System.IntPtr.Zero );
			}
		}

		/// <summary>
		/// The constructors pair with the base constructors: those taking other pass it to
		/// _VCL_InitMembers, and the rest pass null.
		/// </summary>
		public SelfOrganizingNode() { _VCL_InitMembers( null, null ); }
		public SelfOrganizingNode( IVclContainer container ) : base( container  ) { _VCL_InitMembers( container, null ); }
		public SelfOrganizingNode( IVclContainer container, string property_name ) : base( container, property_name  ) { _VCL_InitMembers( container, null ); }
		public SelfOrganizingNode( IVclContainer container, string property_name, SelfOrganizingNode other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public SelfOrganizingNode( IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public SelfOrganizingNode( IVclContainer container, System.IntPtr handle, SelfOrganizingNode other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public SelfOrganizingNode( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer uses the Dispose(false) path, meaning it was not called explicitly.
		/// </summary>
		~SelfOrganizingNode() { Dispose( false ); }

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the weights wrapper through the field reference before the base class
			// releases the node.
			DisposeElement<SelfOrganizingNodeWeights>( ref this.__m_VCL_Weights );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.IntelligenceLab.LocalImports
{
	/// <summary>
	/// Holds entry points exported by the native package. Each takes the node's instance handle as
	/// its first argument.
	/// </summary>
	class SelfOrganizingNode
	{
		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern System.IntPtr ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Weights(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern double ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_Y(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport( "VSIntelligenceLabPkg260.bpl" )]
		public static extern double ILSelfOrganizingMap_o_TILSelfOrganizingNode_o_GetProperty_o_X(System.IntPtr _Instance);
	}
		
}
