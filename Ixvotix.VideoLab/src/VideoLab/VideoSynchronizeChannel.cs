/*
 * One VideoSynchronize channel is a collection item registered under the VCL name
 * TVLVideoSynchronizeChannel. Its constructors forward unchanged to VclCollectionItem and cover
 * four cases: an empty item, one copied from another channel by property name, one copied by
 * native handle within a container, and one wrapping an existing native handle.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from its callers (VideoSynchronizeChannels): one channel of the VideoSynchronize component.
namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Video synchronize channel.")]
	public class VideoSynchronizeChannel : VclCollectionItem
	{
		static VideoSynchronizeChannel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLVideoSynchronizeChannel", "Ixvotix.VideoLab.VideoSynchronizeChannel" );
		}

		/// <summary>
		/// Empty; calling it triggers the static constructor that performs the registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public VideoSynchronizeChannel() { }
		public VideoSynchronizeChannel( IVclContainer container, string property_name, VideoSynchronizeChannel other ) : base( container, property_name, other ) { }
		public VideoSynchronizeChannel( IVclContainer container, IntPtr handle, VideoSynchronizeChannel other ) : base( container, handle, other ) { }
		public VideoSynchronizeChannel( IntPtr handle ) : base( handle ) { }
	}
}
