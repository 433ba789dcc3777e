/*
 * Declares a base property class for playback settings that adds no members of its own to
 * OptionalSettingProperty. Its static constructor registers a VCL name mapping with TGlobalMap,
 * and each constructor passes its container, property name, handle or source object unchanged to
 * the base class.
 */
using Ixvotix.BasicLab;
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Base class for playback settings properties.")]
	[ToolboxItem(false)]
	public class DSPlaybackProperty : OptionalSettingProperty
	{
		static DSPlaybackProperty()
		{
			TGlobalMap.RegisterVclName( "TDSPlaybackProperty", "Ixvotix.AudioLab.DSPlaybackProperty" );
		}
		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor, and so the name
		/// registration, if it has not already run.
		/// </summary>
		public static void ____ForceInit____() {;}
		public DSPlaybackProperty()
		{
		}

		public DSPlaybackProperty( IVclContainer container ) : base( container ) { }
		public DSPlaybackProperty( IVclContainer container, string property_name ) : base( container, property_name ) { }
		public DSPlaybackProperty( IVclContainer container, string property_name, DSPlaybackProperty other ) : base( container, property_name, other )
		{
		}
		public DSPlaybackProperty( IVclContainer container, IntPtr handle ) : base(container, handle) { }
		public DSPlaybackProperty( IVclContainer container, IntPtr handle, DSPlaybackProperty other) : base(container, handle, other)
		{
		}
		 
		public DSPlaybackProperty( IntPtr handle ) : base( handle ) { }
	}
}
