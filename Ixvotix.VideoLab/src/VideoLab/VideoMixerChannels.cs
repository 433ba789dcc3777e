/*
 * A property type for the video mixer's channel settings is registered under the VCL name
 * TVLVideoMixerChannels. Its three constructors forward directly to VclProperty: empty, attached
 * to a container by property name, or copied from another instance.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from its caller (VideoMixer.Channels): the mixer's channel settings.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Video mixer channels.")]
	public class VideoMixerChannels : VclProperty
	{
		static VideoMixerChannels()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLVideoMixerChannels", "Ixvotix.VideoLab.VideoMixerChannels" );
		}

		/// <summary>
		/// Empty; calling it forces the static constructor and so the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public VideoMixerChannels() { }
		public VideoMixerChannels( IVclContainer container, string property_name ) : base( container, property_name ) { }
		public VideoMixerChannels( IVclContainer container, string property_name, VideoMixerChannels other ) : base( container, property_name, other ) { }
	}
}
