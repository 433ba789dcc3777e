/*
 * Relays a native after-connect notification to managed code and lets the handler set a boolean
 * result. The callback reaches StaticDispatch with the registered GCHandle pointer. Dispatch
 * builds TOWPinConnectAfterNotifyArgs from the incoming result and two pin pointers, calls
 * mCallBack with mOwner, and writes Result back through ref so the native side reads the handler's
 * choice.
 */
using System;






namespace Ixvotix.OpenWireEditor
{
public class TOWPinConnectAfterNotifyArgs : EventArgs
{
private bool _m_AResult; public bool Result { get{return _m_AResult;} set{_m_AResult = value;} }
/// <summary>
/// OtherPin and NotifyAfterPin are native pointers passed through unchanged and read-only, so only
/// Result flows back.
/// </summary>
private IntPtr _m_OtherPin; public IntPtr OtherPin { get{return _m_OtherPin;} }
private IntPtr _m_NotifyAfterPin; public IntPtr NotifyAfterPin { get{return _m_NotifyAfterPin;} }

	public TOWPinConnectAfterNotifyArgs
    (
bool _a_AResult, 
IntPtr _a_OtherPin, 
		IntPtr _a_NotifyAfterPin	) : base()
	{
		_m_AResult = _a_AResult;
		_m_OtherPin = _a_OtherPin;
		_m_NotifyAfterPin = _a_NotifyAfterPin;
	}
}
public abstract class _TNETOWPinConnectAfterNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinConnectAfterNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2, IntPtr P3, IntPtr P4);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref bool P2, IntPtr P3, IntPtr P4)
{
var Sender = new TOWPinConnectAfterNotifyArgs(P2, P3, P4);
mCallBack(mOwner, Sender);
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2, IntPtr P3, IntPtr P4)
	{
		var i = (_TNETOWPinConnectAfterNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, ref P2, P3, P4);
	}
protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
protected override void IntClearDelegate()
{
m_Delegate = null;

}
protected override void AddReffInt(IntPtr aHandle)
{
// Both checks matter: a set m_Delegate means this object is already registered, and a zero handle
// has nothing to register with.
if((m_Delegate == null) && (aHandle != System.IntPtr.Zero))
{
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinConnectAfterNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
