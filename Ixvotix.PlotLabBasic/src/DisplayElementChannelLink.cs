/*
 * Declares three link classes: a general link between a display element and a channel, plus
 * subclasses for the display itself and for cursors, none shown in the toolbox. Each static
 * constructor maps a native class name to its managed type name in TGlobalMap. Every constructor
 * only forwards to the base, so the links keep no state beyond DisplayCollectionItem.
 */
using System;
using System.ComponentModel;
using Vcl;

// Written from their callers (DisplayZoneChannelLink, DisplayChannelLinks, DisplayCursorChannelLinks):
// the collection items that link a display element to a channel, with the constructors the
// collections and derived links use.
namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Link between a display element and a channel." )]
	public class DisplayElementChannelLink : DisplayCollectionItem
	{
		/// <summary>
		/// Because registration happens in the static constructor, the mapping is in place before
		/// the first instance of the type is created.
		/// </summary>
		static DisplayElementChannelLink()
		{
			TGlobalMap.RegisterVclName( "TSLDisplayElementChannelLink", "Ixvotix.PlotLab.DisplayElementChannelLink" );
		}

		/// <summary>
		/// Constructor set mirrors DisplayCollectionItem: default, container, container with
		/// property name, handle-based, and copy forms that take another link.
		/// </summary>
		public DisplayElementChannelLink() : base() {}
		public DisplayElementChannelLink( IVclContainer container ) : base( container ) {}
		public DisplayElementChannelLink( IVclContainer container, string property_name ) : base( container, property_name ) {}
		public DisplayElementChannelLink( IVclContainer container, string property_name, DisplayElementChannelLink other ) : base( container, property_name, other ) {}
		public DisplayElementChannelLink( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public DisplayElementChannelLink( IVclContainer container, IntPtr handle, DisplayElementChannelLink other ) : base( container, handle, other ) {}
		public DisplayElementChannelLink( IntPtr handle ) : base( handle ) {}
	}

	[ToolboxItem( false )]
	[Description( "Link between the display and a channel." )]
	public class DisplayChannelLink : DisplayElementChannelLink
	{
		/// <summary>
		/// Maps the native display link class name to this subclass, separate from the general link
		/// mapping above.
		/// </summary>
		static DisplayChannelLink()
		{
			TGlobalMap.RegisterVclName( "TSLDisplayChannelLink", "Ixvotix.PlotLab.DisplayChannelLink" );
		}

		/// <summary>
		/// Only the default, copy and handle forms are offered, and the copy forms take this
		/// subclass, so a display link can be copied only from another display link.
		/// </summary>
		public DisplayChannelLink() : base() {}
		public DisplayChannelLink( IVclContainer container, string property_name, DisplayChannelLink other ) : base( container, property_name, other ) {}
		public DisplayChannelLink( IVclContainer container, IntPtr handle, DisplayChannelLink other ) : base( container, handle, other ) {}
		public DisplayChannelLink( IntPtr handle ) : base( handle ) {}
	}

	[ToolboxItem( false )]
	[Description( "Link between a cursor and a channel." )]
	public class DisplayCursorChannelLink : DisplayElementChannelLink
	{
		static DisplayCursorChannelLink()
		{
			// Native elements of this class name are wrapped as cursor links rather than as
			// general links.
			TGlobalMap.RegisterVclName( "TSLDisplayCursorChannelLink", "Ixvotix.PlotLab.DisplayCursorChannelLink" );
		}

		/// <summary>
		/// Same reduced constructor set as the display link; copies must come from another cursor
		/// link.
		/// </summary>
		public DisplayCursorChannelLink() : base() {}
		public DisplayCursorChannelLink( IVclContainer container, string property_name, DisplayCursorChannelLink other ) : base( container, property_name, other ) {}
		public DisplayCursorChannelLink( IVclContainer container, IntPtr handle, DisplayCursorChannelLink other ) : base( container, handle, other ) {}
		public DisplayCursorChannelLink( IntPtr handle ) : base( handle ) {}
	}
}
