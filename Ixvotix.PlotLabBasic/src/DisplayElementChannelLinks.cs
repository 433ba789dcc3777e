/*
 * Serves as the shared generic base for channel-link collections: it binds VclCollectionProperty
 * to a chosen item type and only forwards each constructor form unchanged.
 */
using System;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// The constraint limits items to collection items with a public parameterless constructor.
	/// </summary>
	public class DisplayElementChannelLinks<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_: VclCollectionItem, new()
	{
		public DisplayElementChannelLinks() {}
		public DisplayElementChannelLinks( IVclContainer container ) : base(container) {}
		public DisplayElementChannelLinks( IVclContainer container, String property_name ) : base( container, property_name ) {}
		/// <summary>
		/// The copy source must be of the same generic type.
		/// </summary>
		public DisplayElementChannelLinks( IVclContainer container, String property_name, DisplayElementChannelLinks<_TMP_TYPE_> other ) : base( container, property_name, other ) {}

		public DisplayElementChannelLinks( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public DisplayElementChannelLinks( IVclContainer container, IntPtr handle, DisplayElementChannelLinks<_TMP_TYPE_> other ) : base( container, handle, other ) {}

		public DisplayElementChannelLinks( IntPtr handle ) : base( handle ) {}
	}
}
