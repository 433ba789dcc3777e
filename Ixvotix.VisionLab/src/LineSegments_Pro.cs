/*
 * Declares the managed list wrappers that hold Hough transform results. SequenceObjectList adds no
 * members to StorageObjectList beyond its VCL name registration and forwarding constructors.
 * LineSegments derives from it and adds indexed access: get_Items asks the native list for the
 * item pointer at Index and wraps it in a new LineSegment. The LocalImports class declares that
 * one native entry point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
    /// <summary>
    /// Hidden from the toolbox; it serves only as a typed base for result lists.
    /// </summary>
    [ToolboxItem(false)]
    [Description( "List of objects." )]
    public class SequenceObjectList : StorageObjectList
    {
		/// <summary>
		/// Registers "TVLSequenceObjectList" so native instances of that class map to this type.
		/// </summary>
		static SequenceObjectList()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLSequenceObjectList", "Ixvotix.VisionLab.SequenceObjectList" );
		}

		/// <summary>
		/// new hides the base ForceInit; calling it triggers this class's own static constructor.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public SequenceObjectList()
		{
		}

		public SequenceObjectList( Vcl.IVclContainer container ) : base( container )
		{
		}

		public SequenceObjectList( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public SequenceObjectList( Vcl.IVclContainer container, string property_name, SequenceObjectList other ) : base( container, property_name, other )
		{
		}

		public SequenceObjectList( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public SequenceObjectList( Vcl.IVclContainer container, IntPtr handle, SequenceObjectList other ) : base( container, handle, other )
		{
		}

		public SequenceObjectList( IntPtr handle ) : base( handle )
		{
		}
    }

    /// <summary>
    /// The list type carried by HoughSegmentsNotifyEventArgs when segments are detected.
    /// </summary>
    [ToolboxItem(false)]
    [Description( "List of detected probable lines." )]
    public class LineSegments : SequenceObjectList
    {
		static LineSegments()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLLineSegments", "Ixvotix.VisionLab.LineSegments" );
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each call creates a new LineSegment wrapper around the native item pointer, so two calls
		/// with the same Index give distinct managed objects over one native item. Index is passed
		/// as-is, with no range check here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Allows access to a segment from the list.")]
        public virtual LineSegment get_Items(Int32 Index)
		{
			return new LineSegment( LocalImports.LineSegments.VLProbableLines_o_TVLLineSegments_o_GetProperty_o_Items( Get_Own_Handle(), Index ) );
		}

		public LineSegments()
		{
		}

		public LineSegments( Vcl.IVclContainer container ) : base( container )
		{
		}

		public LineSegments( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public LineSegments( Vcl.IVclContainer container, string property_name, LineSegments other ) : base( container, property_name, other )
		{
		}

		public LineSegments( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public LineSegments( Vcl.IVclContainer container, IntPtr handle, LineSegments other ) : base( container, handle, other )
		{
		}

		/// <summary>
		/// Wraps an existing native list handle; the event dispatch code builds lists this way from
		/// its callback pointer.
		/// </summary>
		public LineSegments( IntPtr handle ) : base( handle )
		{
		}
    }
}

namespace Ixvotix.VisionLab
{
	namespace LocalImports
	{
		internal class LineSegments
		{
			/// <summary>
			/// Returns the native pointer of the item at Index in the list named by _Instance.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLProbableLines_o_TVLLineSegments_o_GetProperty_o_Items", SetLastError=true)]
			public static extern IntPtr VLProbableLines_o_TVLLineSegments_o_GetProperty_o_Items( IntPtr _Instance, Int32 Index);
		}
	}
}
