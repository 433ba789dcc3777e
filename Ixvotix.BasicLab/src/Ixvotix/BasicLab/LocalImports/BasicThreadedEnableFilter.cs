/*
 * Declares the native Threading and Enabled accessors for the threaded enable filter, each taking
 * the instance handle as its first argument.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
class BasicThreadedEnableFilter
{
	/// <summary>
	/// Threading crosses as a raw pointer; the wrapper shown calls only the Enabled pair below.
	/// </summary>
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern System.IntPtr SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Threading( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Threading( System.IntPtr _Instance, System.IntPtr _Value ); 

	/// <summary>
	/// Called by the wrapper only with a non-zero handle when no buffered storage is pending; bool
	/// uses the default 4-byte BOOL marshalling.
	/// </summary>
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern bool SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value ); 

}
}
