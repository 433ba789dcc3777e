/*
 * Passes a native boolean query to a managed handler and returns its answer. StaticDispatch
 * recovers the handler from the GCHandle pointer registered in AddReffInt. Dispatch seeds
 * TOWPinBooleanNotifyArgs.Result with the incoming value, calls mCallBack with mOwner, and copies
 * Result back into the ref bool. A handler that leaves Result alone therefore returns exactly what
 * the native side passed in.
 */
using System;


namespace Ixvotix.OpenWireEditor
{
public class TOWPinBooleanNotifyArgs : EventArgs
{
private bool _m_AResult; public bool Result { get{return _m_AResult;} set{_m_AResult = value;} }

	public TOWPinBooleanNotifyArgs
    (
bool _a_AResult	) : base()
	{
		_m_AResult = _a_AResult;
	}
}
public abstract class _TNETOWPinBooleanNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinBooleanNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2);
/// <summary>
/// Holding the delegate in this field keeps it reachable while native code may still call it;
/// IntClearDelegate nulls it so the next AddReffInt registers a new one.
/// </summary>
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref bool P2)
{
var Sender = new TOWPinBooleanNotifyArgs(P2);
mCallBack(mOwner, Sender);
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2)
	{
		var i = (_TNETOWPinBooleanNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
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
public _TNETOWPinBooleanNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
