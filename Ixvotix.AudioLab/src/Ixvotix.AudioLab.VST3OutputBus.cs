/*
 * Gives output buses their own .NET type, registered in TGlobalMap under TALVST3OutputBus so that
 * native name maps to this class. It adds no members: every property, such as BusType or
 * MediaType, comes from VST3Bus, and each constructor forwards its arguments unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( "VST PlugIn output bus class." )]
	public class VST3OutputBus : VST3Bus
	{
		static VST3OutputBus()
		{
			TGlobalMap.RegisterVclName( "TALVST3OutputBus", "Ixvotix.AudioLab.VST3OutputBus" );
		}
		
		/// <summary>
		/// Calling this empty method forces the static constructor, and so the registration, to run
		/// first.
		/// </summary>
		public new static void ____ForceInit____()
		{
		} 
	
		public VST3OutputBus() : base()
		{
		}
		
		public VST3OutputBus( IVclContainer container ) : base( container )
		{
		}
		
		public VST3OutputBus( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public VST3OutputBus( IVclContainer container, string property_name, VST3OutputBus other ) : base( container, property_name, other )
		{
		}
		
		public VST3OutputBus( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3OutputBus( IVclContainer container, IntPtr handle, VST3OutputBus other ) : base( container, handle, other )
		{
		}
		
		public VST3OutputBus( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
