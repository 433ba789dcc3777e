/*
 * Gives the native rectangle path element a managed type. The static constructor records its
 * native class name. Every constructor forwards its arguments to SizedPathLayerElement, which
 * supplies all properties.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Rectangle path element.")]
	public class RectanglePathLayerElement : SizedPathLayerElement
	{

		static RectanglePathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLRectanglePathLayerElement", "Ixvotix.VideoLab.RectanglePathLayerElement");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first, so the
		/// name is registered even if no instance has been created yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public RectanglePathLayerElement()
		{
		}

		public RectanglePathLayerElement( IVclContainer container )
			: base( container )
		{
		}

		public RectanglePathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public RectanglePathLayerElement( IVclContainer container, string property_name, RectanglePathLayerElement other )
			: base( container, property_name, other )
		{
		}

		public RectanglePathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public RectanglePathLayerElement( IVclContainer container, IntPtr handle, RectanglePathLayerElement other )
			: base( container, handle, other )
		{
		}

		public RectanglePathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}
}
