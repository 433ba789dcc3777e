/*
 * Gives input buses their own .NET type, registered in TGlobalMap under TALVST3InputBus so that
 * native name maps to this class. It adds no members: every property, such as Name or
 * ChannelCount, comes from VST3Bus, and each constructor forwards its arguments unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( "VST 3 PlugIn input bus class." )]
	public class VST3InputBus : VST3Bus
	{
		static VST3InputBus()
		{
			TGlobalMap.RegisterVclName( "TALVST3InputBus", "Ixvotix.AudioLab.VST3InputBus" );
		}
		
		/// <summary>
		/// Calling this empty method forces the static constructor, and so the registration, to run
		/// first.
		/// </summary>
		public new static void ____ForceInit____()
		{
		} 
	
		public VST3InputBus() : base()
		{
		}
		
		public VST3InputBus( IVclContainer container ) : base( container )
		{
		}
		
		public VST3InputBus( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public VST3InputBus( IVclContainer container, string property_name, VST3InputBus other ) : base( container, property_name, other )
		{
		}
		
		public VST3InputBus( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3InputBus( IVclContainer container, IntPtr handle, VST3InputBus other ) : base( container, handle, other )
		{
		}
		
		public VST3InputBus( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
