/*
 * A concrete collection item type for audio output devices. It adds no members and inherits
 * DeviceName staging and native property access from DSDeviceItem. Each constructor passes its
 * arguments straight to the matching base constructor, so the parameterless form starts out with
 * temporary storage exactly as the base does. The static constructor registers the native class
 * name for this type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[System.ComponentModel.Description("DirectShow audio output device collection item.")]
	public class DSAudioOutputDeviceItem : DSDeviceItem
	{		
		/// <summary>
		/// Calling this empty method forces the static constructor, and with it the registration,
		/// to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		static DSAudioOutputDeviceItem()
		{
			// Maps the native item class name to this managed type once, on first use of the type.
			TGlobalMap.RegisterVclName( "TDSAudioOutputDeviceItem", "Ixvotix.AudioLab.DSAudioOutputDeviceItem" );
		}
		
		public DSAudioOutputDeviceItem()
		{
		}

		public DSAudioOutputDeviceItem( IVclContainer container ) : base( container )
		{
		}

		public DSAudioOutputDeviceItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public DSAudioOutputDeviceItem( IVclContainer container, string property_name, DSAudioOutputDeviceItem other ) : base( container, property_name, other )
		{
		}

		public DSAudioOutputDeviceItem( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public DSAudioOutputDeviceItem( IVclContainer container, IntPtr handle, DSAudioOutputDeviceItem other ) : base( container, handle, other )
		{
		}

        public DSAudioOutputDeviceItem( IntPtr handle ) : base( handle )
		{
		}
	}
}
