/*
 * Delivers an integer from native code to a managed handler without returning anything.
 * StaticDispatch recovers the handler from the GCHandle pointer registered in AddReffInt. Dispatch
 * wraps the int in TOWPinIntegerSetNotifyArgs and calls mCallBack with mOwner.
 */
using System;



namespace Ixvotix.OpenWireEditor
{

public class TOWPinIntegerSetNotifyArgs : EventArgs
{
/// <summary>
/// Value has no setter, because nothing in this path copies a value back to the native caller.
/// </summary>
private int _m_AValue; public int Value { get{return _m_AValue;} }

	public TOWPinIntegerSetNotifyArgs
    (
		int _a_AValue	) : base()
	{
		_m_AValue = _a_AValue;
	}
}
public abstract class _TNETOWPinIntegerSetNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinIntegerSetNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, int P2)
{
// P2 is passed by value, so any change the handler makes has no effect on the caller.
mCallBack(mOwner, new TOWPinIntegerSetNotifyArgs(P2));
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2)
	{
		var i = (_TNETOWPinIntegerSetNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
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
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinIntegerSetNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
