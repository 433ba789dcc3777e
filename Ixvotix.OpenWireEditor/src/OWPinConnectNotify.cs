/*
 * Lets a managed handler accept or refuse a native connect request. StaticDispatch maps the
 * GCHandle pointer back to the handler. Dispatch wraps the incoming boolean and the OpenWireObject
 * pointer in TOWPinConnectNotifyArgs, runs mCallBack with mOwner, and copies Result into the ref
 * bool the native caller reads after the call.
 */
using System;






namespace Ixvotix.OpenWireEditor
{
public class TOWPinConnectNotifyArgs : EventArgs
{
private bool _m_AResult; public bool Result { get{return _m_AResult;} set{_m_AResult = value;} }
/// <summary>
/// OpenWireObject is a native pointer handed over as-is; the handler can read it, but only Result
/// is returned.
/// </summary>
private IntPtr _m_OpenWireObject; public IntPtr OpenWireObject { get{return _m_OpenWireObject;} }

	public TOWPinConnectNotifyArgs
    (
bool _a_AResult, 
IntPtr _a_OpenWireObject	) : base()
	{
		_m_AResult = _a_AResult;
		_m_OpenWireObject = _a_OpenWireObject;
	}
}
public abstract class _TNETOWPinConnectNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinConnectNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2, IntPtr P3);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref bool P2, IntPtr P3)
{
var Sender = new TOWPinConnectNotifyArgs(P2, P3);
mCallBack(mOwner, Sender);
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2, IntPtr P3)
	{
		var i = (_TNETOWPinConnectNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, ref P2, P3);
	}
protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
protected override void IntClearDelegate()
{
m_Delegate = null;

}
protected override void AddReffInt(IntPtr aHandle)
{
// Registration happens only on the first call with a nonzero handle; the GCHandle pointer passed
// here is what StaticDispatch later resolves.
if((m_Delegate == null) && (aHandle != System.IntPtr.Zero))
{
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinConnectNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
