/*
 * Declares the native getter and setter for the threaded filter's Threading property, passing the
 * settings as raw pointers keyed by the instance handle.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
class BasicThreadedFilter
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern System.IntPtr SLCommonFilter_o_TSLBasicThreadedFilter_o_GetProperty_o_Threading( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLBasicThreadedFilter_o_SetProperty_o_Threading( System.IntPtr _Instance, System.IntPtr _Value ); 

}
}
