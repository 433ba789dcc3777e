/*
 * Represents a pen's custom dash pattern as a float array. Storage, indexing and native calls all
 * come from the GPSingleArray base, and every constructor simply forwards to it. The static
 * constructor maps the native type name to this class once, before the type is first used.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ixvotix.BasicLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "GDI+ custom pen dash properties class." )]
	public class GPCustomDash : Ixvotix.BasicLab.GPSingleArray
	{
		public static void ____ForceInit____() // Needed to Disable Managed Linker from optimizing this class out
		{
		}

		static GPCustomDash()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPCustomDash", "Ixvotix.BasicLab.GPCustomDash" );
		}
		
		public GPCustomDash()
		{
		}

		public GPCustomDash( Vcl.IVclContainer container )
			: base( container )
		{
		}

		public GPCustomDash( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public GPCustomDash( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPCustomDash other )
			: base( container, property_name, other )
		{
		}

		public GPCustomDash( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public GPCustomDash( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPCustomDash other )
			: base( container, handle, other )
		{
		}

		public GPCustomDash( IntPtr handle )
			: base( handle )
		{
		}
	}
}
