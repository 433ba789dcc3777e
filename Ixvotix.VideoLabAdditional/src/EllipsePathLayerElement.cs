/*
 * Gives the native ellipse path element a managed type. The static constructor registers its
 * native class name. Every constructor forwards to SizedPathLayerElement, which supplies all
 * properties.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Ellipse path element.")]
	public class EllipsePathLayerElement : SizedPathLayerElement
	{

		static EllipsePathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLEllipsePathLayerElement", "Ixvotix.VideoLab.EllipsePathLayerElement");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first, so the
		/// name is registered even if no instance has been created yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public EllipsePathLayerElement()
		{
		}

		public EllipsePathLayerElement( IVclContainer container )
			: base( container )
		{
		}

		public EllipsePathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public EllipsePathLayerElement( IVclContainer container, string property_name, EllipsePathLayerElement other )
			: base( container, property_name, other )
		{
		}

		public EllipsePathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public EllipsePathLayerElement( IVclContainer container, IntPtr handle, EllipsePathLayerElement other )
			: base( container, handle, other )
		{
		}

		public EllipsePathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}
}
