/*
 * Output-bus list type, registered under TALVST3OutputBuses. It inherits all list behaviour from
 * VST3Buses and adds nothing but its own constructors, each of which forwards unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Vcl;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( "List of VST 3 PlugIn output busses class." )]
	public class VST3OutputBuses : VST3Buses
	{
		static VST3OutputBuses()
		{
			TGlobalMap.RegisterVclName( "TALVST3OutputBuses", "Ixvotix.AudioLab.VST3OutputBuses" );
		}

		/// <summary>
		/// An empty body; a call only ensures the static registration above has run.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
	
		public VST3OutputBuses() : base()
		{
		}
		
		public VST3OutputBuses( IVclContainer container ) : base( container )
		{
		}
		
		public VST3OutputBuses( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		/// <summary>
		/// other is typed VST3OutputBuses, so the source of a copy must itself be an output-bus
		/// list, even though the base constructor accepts any VST3Buses.
		/// </summary>
		public VST3OutputBuses( IVclContainer container, string property_name, VST3OutputBuses other ) : base( container, property_name, other )
		{
		}
		
		public VST3OutputBuses( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3OutputBuses( IVclContainer container, IntPtr handle, VST3OutputBuses other ) : base( container, handle, other )
		{
		}
		
		public VST3OutputBuses( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
