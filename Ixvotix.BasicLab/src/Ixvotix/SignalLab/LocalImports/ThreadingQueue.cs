/*
 * Declares the native getter and setter pairs for a threading queue's size and its full-queue
 * behavior, each taking the native instance handle first. The mode crosses the boundary as the
 * managed QueueFullMode enum, so its numeric values have to match the native side's.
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
class ThreadingQueue
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern uint SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_Size(System.IntPtr _Instance);

	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern void  SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_Size(System.IntPtr _Instance, uint _Value);

	/// <summary>
	/// The mode comes back as the enum's underlying integer and is cast straight to QueueFullMode.
	/// </summary>
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern Ixvotix.SignalLab.QueueFullMode SLCommonFilter_o_TSLThreadingQueue_o_GetProperty_o_FullMode(System.IntPtr _Instance);

	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern void  SLCommonFilter_o_TSLThreadingQueue_o_SetProperty_o_FullMode(System.IntPtr _Instance, Ixvotix.SignalLab.QueueFullMode _Value);

}
}
} // Ixvotix.SignalLab
#pragma warning restore 109
