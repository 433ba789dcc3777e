/*
 * Declares the native SampleRate getter that CommonFilter.SampleRate calls on each read.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
class CommonFilter
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true)]
	public static extern double SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate( System.IntPtr _Instance ); 

}
}
