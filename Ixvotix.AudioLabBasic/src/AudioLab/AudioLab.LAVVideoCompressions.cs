using System;
using System.ComponentModel;
#if IXVOTIX_BINDING_TEST
#endif // IXVOTIX_BINDING_TEST
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Video compressions list.")]
	[ToolboxItem(false)]
	public class LAVVideoCompressions : LAVTypedCompressions<LAVVideoCompression>
	{
		static LAVVideoCompressions()
		{
			TGlobalMap.RegisterVclName( "TVLLAVVideoCompressions", "Ixvotix.AudioLab.LAVVideoCompressions" );
		}

		public static new void ____ForceInit____()
		{
		}

		public LAVVideoCompressions() {}
		public LAVVideoCompressions( IVclContainer container ) : base( container ) {}
		public LAVVideoCompressions( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public LAVVideoCompressions( IVclContainer container, string property_name, LAVVideoCompressions other ) : base( container, property_name, other ) {}
		public LAVVideoCompressions( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public LAVVideoCompressions( IVclContainer container, IntPtr handle, LAVVideoCompressions other ) : base( container, handle, other ) {}
		public LAVVideoCompressions( IntPtr handle ) : base( handle ) {}
	}
}
