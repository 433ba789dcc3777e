/*
 * Forwards a native pin-disconnect notification to a managed handler. Native code calls
 * StaticDispatch with a GCHandle value, which resolves the handler instance and wraps the other
 * pin pointer in TOWPinDisconnectNotifyArgs. AddReffInt registers the static callback once per
 * non-zero host handle. IntClearDelegate drops the stored delegate, which lets a later AddReffInt
 * register again.
 */
using System;



namespace Ixvotix.OpenWireEditor
{

public class TOWPinDisconnectNotifyArgs : EventArgs
{
/// <summary>
/// OtherPin is an opaque native pointer and is never dereferenced here.
/// </summary>
private IntPtr _m_OtherPin; public IntPtr OtherPin { get{return _m_OtherPin;} }

	public TOWPinDisconnectNotifyArgs
    (
IntPtr _a_OtherPin	) : base()
	{
		_m_OtherPin = _a_OtherPin;
	}
}
public abstract class _TNETOWPinDisconnectNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinDisconnectNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, IntPtr P2)
{
// This is a one-way notification that carries only the other pin pointer.
mCallBack(mOwner, new TOWPinDisconnectNotifyArgs(P2));
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2)
	{
		var i = (_TNETOWPinDisconnectNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, P2);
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
// The field keeps the delegate alive while native code holds it, and registration happens once.
m_Delegate = new CallbackDelegateType(StaticDispatch);
// Native code passes this handle value back as __Instance__ on each call, which is how
// StaticDispatch finds this object.
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinDisconnectNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
