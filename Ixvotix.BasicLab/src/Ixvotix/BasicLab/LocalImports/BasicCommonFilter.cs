/*
 * Declares the native getters and setters for the Threading and Enabled properties of the common
 * filter, each keyed by the instance handle that the wrapper gets from Get_Own_Handle.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
class BasicCommonFilter
{
	/// <summary>
	/// The Threading pair passes the settings as raw pointers, whereas the BasicCommonFilter
	/// wrapper here keeps Threading as a managed object and calls only the Enabled pair.
	/// </summary>
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern System.IntPtr SLCommonFilter_o_TSLBasicCommonFilter_o_GetProperty_o_Threading( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLBasicCommonFilter_o_SetProperty_o_Threading( System.IntPtr _Instance, System.IntPtr _Value ); 

	/// <summary>
	/// bool uses the default interop marshalling, a 4-byte Win32 BOOL, and SetLastError lets
	/// callers read the native error afterward.
	/// </summary>
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern bool SLCommonFilter_o_TSLBasicCommonFilter_o_GetProperty_o_Enabled( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLBasicCommonFilter_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value ); 

}
}
