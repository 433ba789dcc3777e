/*
 * Input-bus list type, registered under TALVST3InputBuses. It inherits all list behaviour from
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
	[Description( "List of VST 3 PlugIn input busses class." )]
	public class VST3InputBuses : VST3Buses
	{
		static VST3InputBuses()
		{
			TGlobalMap.RegisterVclName( "TALVST3InputBuses", "Ixvotix.AudioLab.VST3InputBuses" );
		}
		
		/// <summary>
		/// An empty body; a call only ensures the static registration above has run.
		/// </summary>
		public new static void ____ForceInit____()
		{
		} 
	
		public VST3InputBuses() : base()
		{
		}
		
		public VST3InputBuses( IVclContainer container ) : base( container )
		{
		}
		
		public VST3InputBuses( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		/// <summary>
		/// other is typed VST3InputBuses, so the source of a copy must itself be an input-bus list,
		/// even though the base constructor accepts any VST3Buses.
		/// </summary>
		public VST3InputBuses( IVclContainer container, string property_name, VST3InputBuses other ) : base( container, property_name, other )
		{
		}
		
		public VST3InputBuses( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3InputBuses( IVclContainer container, IntPtr handle, VST3InputBuses other ) : base( container, handle, other )
		{
		}
		
		public VST3InputBuses( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
