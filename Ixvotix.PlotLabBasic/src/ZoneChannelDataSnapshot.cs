/*
 * Derives from ChannelDataSnapshot without adding members. Its seven constructors forward to the
 * matching base constructors, so it behaves as the base type apart from its own type and designer
 * Description.
 */
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;


namespace Ixvotix.PlotLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[Description( "Channel points in zone data snapshot." )]

	public class ZoneChannelDataSnapshot : ChannelDataSnapshot
	{
    	public ZoneChannelDataSnapshot()
		{
		}

    	public ZoneChannelDataSnapshot( Vcl.IVclContainer container ) : base( container )
		{
		}

    	public ZoneChannelDataSnapshot( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

        /// <summary>
        /// The copy forms cast other to ChannelDataSnapshot so that the base overload taking a
        /// source snapshot is selected.
        /// </summary>
        public ZoneChannelDataSnapshot( Vcl.IVclContainer container, string property_name, ZoneChannelDataSnapshot other )	: base( container, property_name, (ChannelDataSnapshot)other )
		{
		}

        public ZoneChannelDataSnapshot( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

        public ZoneChannelDataSnapshot( Vcl.IVclContainer container, System.IntPtr handle, ZoneChannelDataSnapshot other )	: base( container, handle, (ChannelDataSnapshot)other )
		{
		}

        public ZoneChannelDataSnapshot( System.IntPtr handle ) : base( handle )
		{
		}
    }
}
