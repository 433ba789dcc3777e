/*
 * Represents a pen's compound line settings as a float array built on GPSingleArray. Its only
 * behaviour of its own is Add, which appends through a compound-specific native entry point.
 * Count, indexing and storage come from the base, and the static constructor registers the native
 * type name for this class once.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ixvotix.BasicLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "GDI+ pen compound properties class." )]
	public class GPPenCompound : Ixvotix.BasicLab.GPSingleArray
	{
		public static void ____ForceInit____() // Needed to Disable Managed Linker from optimizing this class out
		{
		}

		static GPPenCompound()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPPenCompound", "Ixvotix.BasicLab.GPPenCompound" );
		}
		
		/// <summary>
		/// Unlike the dash properties, this writes straight to the native side with the current
		/// handle and keeps no pending copy.
		/// </summary>
		public override void Add( System.Single AValue )
		{
			LocalImports.GPPenCompound.LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue );
		}

		public GPPenCompound()
		{
		}

		public GPPenCompound( Vcl.IVclContainer container )
			: base( container )
		{
		}

		public GPPenCompound( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public GPPenCompound( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPPenCompound other )
			: base( container, property_name, other )
		{
		}

		public GPPenCompound( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public GPPenCompound( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPPenCompound other )
			: base( container, handle, other )
		{
		}

		public GPPenCompound( IntPtr handle )
			: base( handle )
		{
		}
	}
}
