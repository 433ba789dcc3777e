/*
 * Binds the native real-matrix filter classes to .NET through static P/Invoke entry points keyed
 * by the native instance handle. The common matrix filter exposes its input and output pins only
 * as raw native pointers, read and written without a managed wrapper. The generic matrix filter
 * adds synchronization, start, stop and queue clearing. It also has two event handlers that
 * register a callback and instance pointer in the native OnStart and OnStop slots, or clear them.
 * The file ends with the callback signatures for matrix processing, block generation and block
 * processing.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// The getters return and the setters take each pin as a bare native pointer, so callers move
/// handles between filters rather than managed pin objects.
/// </summary>
internal class CommonRealMatrixFilter
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_GetProperty_o_OutputPin", SetLastError=true) ]
	public static extern IntPtr SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_GetProperty_o_OutputPin(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_SetProperty_o_OutputPin", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_SetProperty_o_OutputPin(
			 IntPtr _Instance,
			IntPtr _Value);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_GetProperty_o_InputPin", SetLastError=true) ]
	public static extern IntPtr SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_GetProperty_o_InputPin(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_SetProperty_o_InputPin", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLCommonRealMatrixFilter_o_SetProperty_o_InputPin(
			 IntPtr _Instance,
			IntPtr _Value);
} // internal class CommonRealMatrixFilter
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab.LocalImports
{

internal class BasicGenericRealMatrix
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_GetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_GetProperty_o_SynchronizeType(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_SynchronizeType(
			 IntPtr _Instance,
			Ixvotix.BasicLab.SynchronizeType _Value);
		
	/// <summary>
	/// Unlike the integer and real start commands, this one takes no rate argument; only the handle
	/// is passed.
	/// </summary>
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStartCommand", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStartCommand(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStopCommand", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_SendStopCommand(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_ClearQueue", SetLastError=true) ]
	public static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_Method_o_ClearQueue(
			 IntPtr _Instance);


/// <summary>
/// OnStart here derives from the plain notify handler base, the same base as OnStop, rather than
/// the StartNotify base used by the integer and real start filters.
/// </summary>
internal class __t_VCL_OnStart : _TNotifyEvent_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStart", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStart(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStart", SetLastError=true) ]
	private static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStart(
			 IntPtr _Instance);


public __t_VCL_OnStart( Object aOwner ) : base(aOwner)
{
}

/// <summary>
/// Sends the callback and its instance pointer to the native OnStart setter; the pointer that
/// setter returns is not used here.
/// </summary>
protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStart( aVCLHandle );
}

} // internal class __t_VCL_OnStart

/// <summary>
/// Counterpart of the OnStart handler for the native OnStop slot; neither handler has fields, and
/// each binds only its own slot for the given handle.
/// </summary>
internal class __t_VCL_OnStop : _TNotifyEvent_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStop", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStop(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStop", SetLastError=true) ]
	private static extern void SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStop(
			 IntPtr _Instance);


public __t_VCL_OnStop( Object aOwner ) : base(aOwner)
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
}

/// <summary>
/// Emptying the native OnStop slot needs only the handle, so no callback has to be kept around for
/// clearing.
/// </summary>
protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericRealMatrix_o_TSLBasicGenericRealMatrix_o_ClearProperty_o_OnStop( aVCLHandle );
}

} // internal class __t_VCL_OnStop
} // internal class BasicGenericRealMatrix
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab
{

/// <summary>
/// Signature for processed real-matrix notifications, taking the sender and a
/// ProcessRealMatrixNotifyArgs.
/// </summary>
public delegate void ProcessRealMatrixNotify(object Sender, ProcessRealMatrixNotifyArgs Args);

} // namespace Ixvotix.SignalLab


namespace Ixvotix.SignalLab
{



} // namespace Ixvotix.SignalLab
