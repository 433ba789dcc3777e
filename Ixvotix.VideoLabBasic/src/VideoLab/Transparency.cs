using System;
using System.ComponentModel;
using Vcl;

// Written from its callers (ImageGen, ApplyMask): the settings of how the image transparency is selected.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Specifies how the image transparency will be selected.")]
	public class Transparency : Vcl.VclProperty
	{
		static Transparency()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLTransparency", "Ixvotix.VideoLab.Transparency" );
		}

		public static void ____ForceInit____()
		{
		}

		public Transparency() { }
		public Transparency( IVclContainer container, string property_name ) : base( container, property_name ) { }
		public Transparency( IVclContainer container, string property_name, Transparency other ) : base( container, property_name, other ) { }
	}
}
