/*
 * Registers a VclProperty subtype under the native name "TVLExtentProperty" and adds no members.
 * Its constructors pass the container, the property name and an optional source object to
 * VclProperty, and ____ForceInit____ only triggers that registration.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from its caller (DrawTextLayerBackground.Extent): the distance of the background from the text.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Specifies the extent(distance) from the text of the background.")]
	public class ExtentProperty : Vcl.VclProperty
	{
		static ExtentProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLExtentProperty", "Ixvotix.VideoLab.ExtentProperty" );
		}

		public static void ____ForceInit____()
		{
		}

		public ExtentProperty() { }
		public ExtentProperty( IVclContainer container, string property_name ) : base( container, property_name ) { }
		public ExtentProperty( IVclContainer container, string property_name, ExtentProperty other ) : base( container, property_name, other ) { }
	}
}
