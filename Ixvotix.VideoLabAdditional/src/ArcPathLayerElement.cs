/*
 * Gives the native arc path element a managed type of its own. The static constructor records the
 * native class name against this type's full name. Each constructor hands its arguments unchanged
 * to BasicArcPathLayerElement, which holds the start and sweep angles.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[ToolboxItem( false )]
	[Description("Arc path element.")]
	public class ArcPathLayerElement : BasicArcPathLayerElement
	{

		static ArcPathLayerElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLArcPathLayerElement", "Ixvotix.VideoLab.ArcPathLayerElement");
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first, so the
		/// name is registered even if no instance has been created yet.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public ArcPathLayerElement()
		{
		}

		public ArcPathLayerElement( IVclContainer container )
			: base( container )
		{
		}

		public ArcPathLayerElement( IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public ArcPathLayerElement( IVclContainer container, string property_name, ArcPathLayerElement other )
			: base( container, property_name, other )
		{
		}

		public ArcPathLayerElement( IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public ArcPathLayerElement( IVclContainer container, IntPtr handle, ArcPathLayerElement other )
			: base( container, handle, other )
		{
		}

		public ArcPathLayerElement( IntPtr handle )
			: base( handle )
		{
		}
	}
}
