/*
 * Exposes one detected line segment as a managed wrapper over a native object handle. Point1 and
 * Point2 are read-only and call the native library on every access, so they always reflect the
 * current native data and are never cached. The static constructor maps the native class name to
 * this .NET type. The constructors only forward a container, property name, handle or source
 * object to VclProperty.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Ixvotix.VisionLab.LocalImports;
using Vcl;
using System.Drawing;

namespace Ixvotix.VisionLab
{
    [ToolboxItem(false)]
	[Description( "Single probable line segment detected by the Hough transform." )]
    public class LineSegment : VclProperty
    {
		/// <summary>
		/// Links the native name "TVLLineSegment" to this type in the global map.
		/// </summary>
		static LineSegment()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLLineSegment", "Ixvotix.VisionLab.LineSegment" );
		}

		/// <summary>
		/// Empty on purpose: calling any static member forces the static constructor, and so the
		/// name registration, to run first.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Hidden from the designer and never serialized, since the value comes from detection, not
		/// from settings.
		/// </summary>
		[Description( "Point 2 of the segment." )]
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual Point Point2
		{
			get { return __VCL_Getter_Point2(); }
		}

		/// <summary>
		/// The native call fills the Point through an out parameter; each call reads anew from the
		/// object behind Get_Own_Handle().
		/// </summary>
		protected Point __VCL_Getter_Point2()
		{
			Point _temp_result;
			LocalImports.LineSegment.VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point2( Get_Own_Handle(), out _temp_result );
			return _temp_result;
		}

		[Description( "Point 1 of the segment." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable( false )]
		public virtual Point Point1
		{
			get { return __VCL_Getter_Point1(); }
		}

		/// <summary>
		/// Same pattern as Point2, reading the segment's first endpoint.
		/// </summary>
		protected Point __VCL_Getter_Point1()
		{
			Point _temp_result;
			LocalImports.LineSegment.VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point1( Get_Own_Handle(), out _temp_result );
			return _temp_result;
		}

		public LineSegment()
		{
		}

		public LineSegment( Vcl.IVclContainer container ) : base( container )
		{
		}

		public LineSegment( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public LineSegment( Vcl.IVclContainer container, string property_name, LineSegment other ) : base( container, property_name, other )
		{
		}

		public LineSegment( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public LineSegment( Vcl.IVclContainer container, IntPtr handle, LineSegment other ) : base( container, handle, other )
		{
		}

		/// <summary>
		/// Wraps an existing native handle; LineSegments.get_Items builds items this way.
		/// </summary>
		public LineSegment( IntPtr handle ) : base( handle )
		{
		}
	}
}

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native imports for the segment endpoints. System.Drawing.Point is a pair of 32-bit ints,
		/// so it can be filled directly through the out parameter.
		/// </summary>
		internal class LineSegment
		{
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point2", SetLastError=true)]
			public static extern void VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point2( IntPtr _Instance, out System.Drawing.Point value );

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point1", SetLastError=true)]
			public static extern void VLProbableLines_o_TVLLineSegment_o_GetProperty_o_Point1( IntPtr _Instance, out System.Drawing.Point value );
		}
    }
}
