using System;
using System.ComponentModel;
using Vcl;

// Written from its callers: the base of the Region Of Interest filters.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Abstract base class for video filters with Region Of Interest.")]
	public class CommonROIFilter : CommonFilter
	{
		static CommonROIFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLCommonROIFilter", "Ixvotix.VideoLab.CommonROIFilter" );
		}

		public static new void ____ForceInit____()
		{
		}

		public CommonROIFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		protected CommonROIFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
