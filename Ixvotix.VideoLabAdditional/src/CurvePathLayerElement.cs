/*
 * Declares two thin managed wrappers over native cardinal spline elements, one open and one
 * closed. Both take all their properties from BasicPointsPathLayerElement. Each adds only its own
 * registered native class name and constructors that forward to the base.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Cardinal spline path element.")]
	public class CurvePathLayerElement : BasicPointsPathLayerElement
	{

		static CurvePathLayerElement()
		{
			// Maps the native open-spline class name to this type.
			Vcl.TGlobalMap.RegisterVclName("TVLCurvePathLayerElement", "Ixvotix.VideoLab.CurvePathLayerElement");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public CurvePathLayerElement()
		{
		}

		public CurvePathLayerElement( IVclContainer container )
			: base( container )
		{
		}

		public CurvePathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public CurvePathLayerElement( IVclContainer container, string property_name, CurvePathLayerElement other )
			: base( container, property_name, other )
		{
		}

		public CurvePathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public CurvePathLayerElement( IVclContainer container, IntPtr handle, CurvePathLayerElement other )
			: base( container, handle, other )
		{
		}

		public CurvePathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}

	/// <summary>
	/// Closed variant: it inherits everything from BasicPointsPathLayerElement and differs from the
	/// open one only in the native class it is registered against.
	/// </summary>
	[ToolboxItem( false )]
	[Description("Closed cardinal spline path element.")]
	public class ClosedCurvePathLayerElement : BasicPointsPathLayerElement
	{

		static ClosedCurvePathLayerElement()
		{
			// Registered separately, so each native class name resolves to its own managed type.
			Vcl.TGlobalMap.RegisterVclName("TVLClosedCurvePathLayerElement", "Ixvotix.VideoLab.ClosedCurvePathLayerElement");
		}

		/// <summary>
		/// Forces the static constructor above to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public ClosedCurvePathLayerElement()
		{
		}

		public ClosedCurvePathLayerElement( IVclContainer container )
			: base( container )
		{
		}

		public ClosedCurvePathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public ClosedCurvePathLayerElement( IVclContainer container, string property_name, ClosedCurvePathLayerElement other )
			: base( container, property_name, other )
		{
		}

		public ClosedCurvePathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public ClosedCurvePathLayerElement( IVclContainer container, IntPtr handle, ClosedCurvePathLayerElement other )
			: base( container, handle, other )
		{
		}

		public ClosedCurvePathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}
}
