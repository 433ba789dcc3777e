/*
 * Typed collection of compression items backed by a native collection. Its only addition to the
 * base collection is a query that lists the available compressions from the native side. Each
 * constructor just forwards to the matching base constructor.
 */
using System;
using System.Security.Permissions;
using Ixvotix;


namespace Ixvotix.AudioLab
{
	public class DSCompressionItems<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : Vcl.VclCollectionItem, new()
	{

		/// <summary>
		/// The flag is passed to the native call as is, and the returned list is converted into a
		/// string array through GetStrings.
		/// </summary>
		public String[] GetAvailableCompressions( bool AShowAllFilters )
		{
			Ixvotix.IStringArrayList ___o_Result_;

			LocalImports.DSCompressionItems.ALDSCompression_o_TDSCompressionItems_o_Method_o_GetAvailableCompressions_o_Boolean( Get_Own_Handle(), AShowAllFilters, out ___o_Result_ );
			return Ixvotix.StringArrayList.GetStrings( ___o_Result_ );
		}

		public DSCompressionItems() : base()
		{
		}

		public DSCompressionItems( Vcl.IVclContainer container ) : base( container )
		{
		}

		public DSCompressionItems( Vcl.IVclContainer container, String property_name ) : base( container, property_name )
		{
		}

		public DSCompressionItems( Vcl.IVclContainer container, String property_name, DSCompressionItems<_TMP_TYPE_> other ) : base( container, property_name, other )
		{
		}

		public DSCompressionItems( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public DSCompressionItems( Vcl.IVclContainer container, System.IntPtr handle, DSCompressionItems<_TMP_TYPE_> other ) : base( container, handle, other )
		{
		}

		public DSCompressionItems( System.IntPtr handle ) : base( handle )
		{
		}
	}
}
