/*
 * Asks a managed handler for an integer on behalf of native code. StaticDispatch resolves the
 * handler through the GCHandle pointer registered by AddReffInt. Dispatch seeds
 * TOWPinIntegerNotifyArgs.Result with the incoming int, calls mCallBack with mOwner, and stores
 * Result back into the ref int. For example, a handler that sets Result to 5 makes the native
 * caller read 5.
 */
using System;


namespace Ixvotix.OpenWireEditor
{
public class TOWPinIntegerNotifyArgs : EventArgs
{
private int _m_AResult; public int Result { get{return _m_AResult;} set{_m_AResult = value;} }

	public TOWPinIntegerNotifyArgs
    (
		int _a_AResult	) : base()
	{
		_m_AResult = _a_AResult;
	}
}
public abstract class _TNETOWPinIntegerNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinIntegerNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref int P2);
/// <summary>
/// Kept in a field so the delegate given to native code stays reachable; IntClearDelegate drops it
/// and permits re-registration.
/// </summary>
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref int P2)
{
var Sender = new TOWPinIntegerNotifyArgs(P2);
mCallBack(mOwner, Sender);
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref int P2)
	{
		var i = (_TNETOWPinIntegerNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, ref P2);
	}
protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
protected override void IntClearDelegate()
{
m_Delegate = null;

}
protected override void AddReffInt(IntPtr aHandle)
{
if((m_Delegate == null) && (aHandle != System.IntPtr.Zero))
{
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinIntegerNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
