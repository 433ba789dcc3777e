/*
 * Registers a VclProperty subtype under the native name "TALLAVPlayerMediaStream" and adds no
 * members of its own. Each constructor, including those taking an IntPtr handle, passes its
 * arguments unchanged to VclProperty. LAVVideoPlayerVideo derives from it to add video stream
 * values.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from its caller (LAVVideoPlayerVideo): the base of a player's media stream properties.
namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Player media stream properties class.")]
	public class LAVPlayerMediaStream : Vcl.VclProperty
	{
		static LAVPlayerMediaStream()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALLAVPlayerMediaStream", "Ixvotix.AudioLab.LAVPlayerMediaStream" );
		}

		/// <summary>
		/// Calling it runs the static registration above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		public LAVPlayerMediaStream() { }
		public LAVPlayerMediaStream( IVclContainer container ) : base( container ) { }
		public LAVPlayerMediaStream( IVclContainer container, string property_name ) : base( container, property_name ) { }
		public LAVPlayerMediaStream( IVclContainer container, string property_name, LAVPlayerMediaStream other ) : base( container, property_name, other ) { }
		public LAVPlayerMediaStream( IVclContainer container, IntPtr handle ) : base( container, handle ) { }
		public LAVPlayerMediaStream( IVclContainer container, IntPtr handle, LAVPlayerMediaStream other ) : base( container, handle, other ) { }
		public LAVPlayerMediaStream( IntPtr handle ) : base( handle ) { }
	}
}
