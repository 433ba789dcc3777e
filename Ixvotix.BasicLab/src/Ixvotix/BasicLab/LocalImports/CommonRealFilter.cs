/*
 * Declares native accessors for the real-valued filter's OutputPin and InputPin, exchanging pins
 * as raw pointers keyed by the instance handle.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
class CommonRealFilter
{
	/// <summary>
	/// SetLastError makes the runtime keep the native error code for Marshal.GetLastWin32Error; the
	/// wrapper shown builds its pins as managed objects instead.
	/// </summary>
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern System.IntPtr SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_OutputPin( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern System.IntPtr SLCommonFilter_o_TSLCommonRealFilter_o_GetProperty_o_InputPin( System.IntPtr _Instance ); 

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern void SLCommonFilter_o_TSLCommonRealFilter_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value ); 

}
}
