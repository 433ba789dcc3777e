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
	[ToolboxItem(false)]
	[Description("Video compressions list.")]
	public class LAVAudioCompressions : LAVTypedCompressions<LAVAudioCompression>
	{
		static LAVAudioCompressions()
		{
			TGlobalMap.RegisterVclName( "TALLAVAudioCompressions", "Ixvotix.AudioLab.LAVAudioCompressions" );
		}

		public static new void ____ForceInit____()
		{
		}

		public LAVAudioCompressions() {}
		public LAVAudioCompressions( IVclContainer container ) : base( container ) {}
		public LAVAudioCompressions( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public LAVAudioCompressions( IVclContainer container, string property_name, LAVAudioCompressions other ) : base( container, property_name, other ) {}
		public LAVAudioCompressions( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public LAVAudioCompressions( IVclContainer container, IntPtr handle, LAVAudioCompressions other ) : base( container, handle, other ) {}
		public LAVAudioCompressions( IntPtr handle ) : base( handle ) {}
	}
}
