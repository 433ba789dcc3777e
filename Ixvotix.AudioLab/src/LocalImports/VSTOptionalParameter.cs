/*
 * Declares the single native getter that reports availability for an optional VST parameter
 * object, given its native instance handle.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class VSTOptionalParameter
	{
		// externals
		[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true )]
		public static extern bool ALVSTHost_o_TALVSTOptionalParameter_o_GetProperty_o_Available( System.IntPtr _Instance );
//~~System.Runtime.InteropServices.DllImport
		// Class Creator
		public VSTOptionalParameter()
		{
		}
	}
}
