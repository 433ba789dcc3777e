/*
 * Declares the two native entry points that read and write the averaging sample count on a native
 * instance handle. Both use the stdcall convention and record the native last-error code after
 * each call.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 109
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
class Averaging
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLAveraging_o_TLPAveraging_o_GetProperty_o_Count", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern uint SLAveraging_o_TLPAveraging_o_GetProperty_o_Count(System.IntPtr _Instance);

	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLAveraging_o_TLPAveraging_o_SetProperty_o_Count", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern void  SLAveraging_o_TLPAveraging_o_SetProperty_o_Count(System.IntPtr _Instance, uint _Value);

}
}
} // Ixvotix.SignalLab
#pragma warning restore 109
