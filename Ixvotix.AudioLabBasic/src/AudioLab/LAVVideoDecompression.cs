/*
 * Declares a video decompression settings type that adds nothing to LAVVideoCompression except its
 * own native name registration. Each constructor passes its arguments straight to the matching
 * base constructor, so all child settings are created there.
 */
using Vcl;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Drawing.Design;


namespace Ixvotix.AudioLab
{
	[Description( "Video decompression settings class." )]
	[ToolboxItem(false)]
	public class LAVVideoDecompression : LAVVideoCompression
	{
		/// <summary>
		/// This empty static method makes the runtime run the static constructor before the call
		/// returns.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		static LAVVideoDecompression()
		{
			// Maps the native class name to this managed type name.
			TGlobalMap.RegisterVclName( "TVLLAVVideoDecompression", "Ixvotix.AudioLab.LAVVideoDecompression" );
		}

		public LAVVideoDecompression() : 
			base()
		{
		}

		public LAVVideoDecompression( IVclContainer container ) :
			base( container )
		{
		}

		public LAVVideoDecompression( IVclContainer container, string property_name ) :
			base( container, property_name )
		{
		}

		public LAVVideoDecompression( IVclContainer container, string property_name, LAVVideoDecompression other ) :
			base( container, property_name, other )
		{
		}

		public LAVVideoDecompression( System.IntPtr handle ) :
			base( handle )
		{
		}

		public LAVVideoDecompression( IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
		}

		public LAVVideoDecompression( IVclContainer container, System.IntPtr handle, LAVVideoDecompression other ) :
			base( container, handle, other )
		{
		}
	}
}
