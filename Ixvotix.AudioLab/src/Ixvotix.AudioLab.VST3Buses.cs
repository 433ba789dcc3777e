/*
 * Declares the .NET wrapper for a native bus list, registered in TGlobalMap under TALVST3Buses. It
 * adds no members: all list behaviour comes from VclGenericOwnedReadOnlyObjectListProperty, typed
 * here with VST3Host and VST3Bus, and each constructor just forwards its arguments. VST3InputBuses
 * and VST3OutputBuses derive from it.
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
	[Description( "List of VST 3 PlugIn busses class." )]
	public class VST3Buses : VclGenericOwnedReadOnlyObjectListProperty<VST3Host,VST3Bus>
	{
		static VST3Buses()
		{
			TGlobalMap.RegisterVclName( "TALVST3Buses", "Ixvotix.AudioLab.VST3Buses" );
		}

		/// <summary>
		/// Calling this empty method makes sure the static constructor, and so the name
		/// registration, has run.
		/// </summary>
		public new static void ____ForceInit____()
		{
		} 
		
		public VST3Buses() : base()
		{
		}
		
		public VST3Buses( IVclContainer container ) : base( container )
		{
		}
		
		public VST3Buses( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public VST3Buses( IVclContainer container, string property_name, VST3Buses other ) : base( container, property_name, other )
		{
		}
		
		public VST3Buses( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}
		
		public VST3Buses( IVclContainer container, IntPtr handle, VST3Buses other ) : base( container, handle, other )
		{
		}
		
		public VST3Buses( System.IntPtr handle ) : base( handle )
		{
		}
	}

} // Ixvotix.AudioLab
