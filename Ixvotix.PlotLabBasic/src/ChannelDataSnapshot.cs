/*
 * Declares a VclProperty subtype that adds no members of its own. Each of its seven constructors
 * only forwards to the matching VclProperty constructor, so all of its state and behaviour comes
 * from the base class.
 */
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;


namespace Ixvotix.PlotLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this class out of the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[Description( "Channel data snapshot." )]

	public class ChannelDataSnapshot : Vcl.VclProperty
	{
    	public ChannelDataSnapshot()
		{
		}

    	public ChannelDataSnapshot( Vcl.IVclContainer container ) : base( container )
		{
		}

    	public ChannelDataSnapshot( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

        /// <summary>
        /// The copy form casts other to VclProperty so that the base overload taking a source
        /// property is chosen.
        /// </summary>
        public ChannelDataSnapshot( Vcl.IVclContainer container, string property_name, ChannelDataSnapshot other )	: base( container, property_name, (Vcl.VclProperty)other )
		{
		}

        public ChannelDataSnapshot( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

        public ChannelDataSnapshot( Vcl.IVclContainer container, System.IntPtr handle, ChannelDataSnapshot other )	: base( container, handle, (Vcl.VclProperty)other )
		{
		}

        public ChannelDataSnapshot( System.IntPtr handle ) : base( handle )
		{
		}
	}
}
