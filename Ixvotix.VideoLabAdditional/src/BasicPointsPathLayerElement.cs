/*
 * Wraps a native path layer element that holds a collection of points and exposes that collection
 * as the Points property. Every constructor routes through _VCL_InitMembers, which gives the
 * element its own CollectionPoints, either empty or built from another element's Points. Replacing
 * Points, tearing down internal storage and disposing all act on that collection before any base
 * class step.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{ 
		internal class BasicPointsPathLayerElement
		{
			/// <summary>
			/// Native exports use the standard-call convention, and SetLastError lets callers read
			/// the native error code after each call.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern System.IntPtr VLBasicDrawLayers_o_TVLBasicPointsPathLayerElement_o_GetProperty_o_Points( IntPtr _Instance );
	
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
			public static extern void VLBasicDrawLayers_o_TVLBasicPointsPathLayerElement_o_SetProperty_o_Points( IntPtr _Instance, IntPtr _Value );

		}
	}

	/// <summary>
	/// Basic points path element.
	/// </summary>
	[Description( "Basic points path element." )]
	[ToolboxItem( false )]
	public class BasicPointsPathLayerElement : Ixvotix.VideoLab.PathLayerElement
	{
		/// <summary>
		/// Maps the native class name to this .NET type in the global registry; the runtime runs
		/// this once, before the type is first used.
		/// </summary>
		static BasicPointsPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBasicPointsPathLayerElement", "Ixvotix.VideoLab.BasicPointsPathLayerElement" );
		}

		#region Force Init
	
		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor above, so the name
		/// mapping gets registered.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
	
		#endregion

		#region Properties Implementation

		/// <summary>
		/// The collection owned by this element; the Points setter replaces it and __INT_Disposed
		/// disposes it.
		/// </summary>
		private Ixvotix.BasicLab.CollectionPoints __m_VCL_Points = null;
		/// <summary>
		/// Collection of path points.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Description( "Collection of path points." )]
		public virtual Ixvotix.BasicLab.CollectionPoints Points
		{
			get { return __m_VCL_Points; }
			set
			{
				// The old collection is held so it is disposed only after it has been detached
				// from this element's children and its replacement exists.
				var TempObject = __m_VCL_Points;
				this.Remove_VCL_Child( __m_VCL_Points );
				__m_VCL_Points = new Ixvotix.BasicLab.CollectionPoints( this, "Points", value );
				Vcl.VclProperty.DisposeElement( ref TempObject );
                // The assigned collection is disposed once the new one has been built from it, so
                // the caller's instance must not be used after the assignment.
                value.Dispose();
			}
		}

		#endregion Properties Implementation

		/// <summary>
		/// Tears down the points collection's internal storage before the base class tears down its
		/// own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Points.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by every constructor: builds a fresh Points collection owned by this element,
		/// filled from other.Points when another element is given.
		/// </summary>
		private new void _VCL_InitMembers( Vcl.IVclContainer container, BasicPointsPathLayerElement other )
		{
			if( other != null )
			{
				__m_VCL_Points = new Ixvotix.BasicLab.CollectionPoints( this, "Points", other.Points );
			}
			else
			{
				__m_VCL_Points = new Ixvotix.BasicLab.CollectionPoints( this, "Points" );
			}
		}

		public BasicPointsPathLayerElement()
		{
			_VCL_InitMembers( null, null );
		}
	
		public BasicPointsPathLayerElement( Vcl.IVclContainer	container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
	
		public BasicPointsPathLayerElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
	
		public BasicPointsPathLayerElement( Vcl.IVclContainer container, string property_name, BasicPointsPathLayerElement other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public BasicPointsPathLayerElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
	
		public BasicPointsPathLayerElement( Vcl.IVclContainer container, IntPtr handle, BasicPointsPathLayerElement other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
	
		public BasicPointsPathLayerElement( IntPtr handle )
			: base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Runs Dispose(false) when the object is collected without having been disposed.
		/// </summary>
		~BasicPointsPathLayerElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes the points collection first, then lets the base release its own resources.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Points );
			base.__INT_Disposed( disposing );
		}
	}
}
