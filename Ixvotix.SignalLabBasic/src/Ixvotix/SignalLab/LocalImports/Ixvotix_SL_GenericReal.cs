/*
 * Declares the native bindings for the generic real filter family and the callback signatures for
 * real data. Every call crosses into the native package keyed by a native instance handle.
 * Commands and SynchronizeType go straight through, while the OnStop and OnStart handlers register
 * a callback function and an instance pointer against that handle and later clear it with the
 * handle alone. Real buffers reach the native filter through the SendData import as interface
 * references.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.Imports;

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// The start command here carries a double rate, unlike the real-matrix start command, which takes
/// only the handle.
/// </summary>
internal class BasicGenericReal
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_GetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericReal_o_TSLBasicGenericReal_o_GetProperty_o_SynchronizeType(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_SynchronizeType(
			 IntPtr _Instance,
			Ixvotix.BasicLab.SynchronizeType _Value);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStartCommand_o_Real", SetLastError=true) ]
	public static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStartCommand_o_Real(
			 IntPtr _Instance,
			 double ARate);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStopCommand", SetLastError=true) ]
	public static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStopCommand(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_ClearQueue", SetLastError=true) ]
	public static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_ClearQueue(
			 IntPtr _Instance);


/// <summary>
/// Event dispatcher for the native OnStop slot: RegisterDelegate stores the callback and its
/// instance pointer for a handle, and ClearDelegate empties that slot with the handle alone.
/// </summary>
internal class __t_VCL_OnStop : _TNotifyEvent_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_OnStop", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_OnStop(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicGenericReal_o_ClearProperty_o_OnStop", SetLastError=true) ]
	private static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_ClearProperty_o_OnStop(
			 IntPtr _Instance);


public __t_VCL_OnStop( Object aOwner ) : base(aOwner)
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericReal_o_TSLBasicGenericReal_o_ClearProperty_o_OnStop( aVCLHandle );
}

} // internal class __t_VCL_OnStop
} // internal class BasicGenericReal
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab.LocalImports
{

internal class BasicStartGenericReal
{


/// <summary>
/// Built on the start-specific StartNotify handler base rather than the plain notify base used for
/// OnStop, so its callbacks follow the start notification shape.
/// </summary>
internal class __t_VCL_OnStart : Ixvotix.BasicLab._TSLStartNotify_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicStartGenericReal_o_SetProperty_o_OnStart", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericReal_o_TSLBasicStartGenericReal_o_SetProperty_o_OnStart(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicStartGenericReal_o_ClearProperty_o_OnStart", SetLastError=true) ]
	private static extern void SLBasicGenericReal_o_TSLBasicStartGenericReal_o_ClearProperty_o_OnStart(
			 IntPtr _Instance);


public __t_VCL_OnStart( Object aOwner ) : base(aOwner)
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericReal_o_TSLBasicStartGenericReal_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericReal_o_TSLBasicStartGenericReal_o_ClearProperty_o_OnStart( aVCLHandle );
}

} // internal class __t_VCL_OnStart
} // internal class BasicStartGenericReal
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab.LocalImports
{

internal class BasicDelphiGenericReal
{

	/// <summary>
	/// The buffer crosses as the imported ISLRealBuffer interface, the real counterpart of the
	/// integer SendData import, together with the filter's native handle.
	/// </summary>
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericReal_o_TSLBasicDelphiGenericReal_o_Method_o_SendData_o_ISLRealBuffer", SetLastError=true) ]
	public static extern void SLBasicGenericReal_o_TSLBasicDelphiGenericReal_o_Method_o_SendData_o_ISLRealBuffer(
			 IntPtr _Instance,
			 Ixvotix.Imports.ISLRealBuffer AOutBuffer);
} // internal class BasicDelphiGenericReal
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab
{

/// <summary>
/// Signature for handlers of generated real buffers, taking the sender and a
/// RealBufferGenEventArgs.
/// </summary>
public delegate void RealBufferGenEvent(object Sender, RealBufferGenEventArgs Args);

} // namespace Ixvotix.SignalLab


namespace Ixvotix.SignalLab
{

/// <summary>
/// Signature for real-data processing notifications, taking the sender and a ProcessRealNotifyArgs.
/// </summary>
public delegate void ProcessRealNotify(object Sender, ProcessRealNotifyArgs Args);

} // namespace Ixvotix.SignalLab
