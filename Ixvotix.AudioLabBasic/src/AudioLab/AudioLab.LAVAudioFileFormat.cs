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
	[Description("Audio file format properties class.")]
	public class LAVAudioFileFormat : LAVFileFormat
	{
		static LAVAudioFileFormat()
		{
			TGlobalMap.RegisterVclName( "TMLLAVAudioFileFormat", "Ixvotix.AudioLab.LAVAudioFileFormat" );
		}

		public static new void ____ForceInit____()
		{
		}

		public LAVAudioFileFormat() {}
		public LAVAudioFileFormat( IVclContainer container ) : base( container ) {}
		public LAVAudioFileFormat( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public LAVAudioFileFormat( IVclContainer container, string property_name, LAVAudioFileFormat other ) : base( container, property_name, other ) {}
		public LAVAudioFileFormat( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public LAVAudioFileFormat( IVclContainer container, IntPtr handle, LAVAudioFileFormat other ) : base( container, handle, other ) {}
		public LAVAudioFileFormat( IntPtr handle ) : base( handle ) {}
	}
}
