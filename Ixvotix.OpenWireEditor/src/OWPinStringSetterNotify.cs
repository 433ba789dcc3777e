/*
 * Passes a string from native code to a managed handler without a reply. StaticDispatch recovers
 * the handler from the registered GCHandle pointer. Dispatch wraps the marshaled LPWStr in
 * TOWPinStringSetterNotifyArgs and calls mCallBack with mOwner. Value is read-only and there is no
 * setter call, so nothing flows back to native code.
 */
using System;



namespace Ixvotix.OpenWireEditor
{

public class TOWPinStringSetterNotifyArgs : EventArgs
{
private string _m_AValue; public string Value { get{return _m_AValue;} }

	public TOWPinStringSetterNotifyArgs
    (
string _a_AValue	) : base()
	{
		_m_AValue = _a_AValue;
	}
}
public abstract class _TNETOWPinStringSetterNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinStringSetterNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, string P2)
{
mCallBack(mOwner, new TOWPinStringSetterNotifyArgs(P2));
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2)
	{
		var i = (_TNETOWPinStringSetterNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, P2);
	}
protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
protected override void IntClearDelegate()
{
m_Delegate = null;

}
protected override void AddReffInt(IntPtr aHandle)
{
// A zero handle or an existing delegate skips registration, so repeated calls never register a
// second delegate.
if((m_Delegate == null) && (aHandle != System.IntPtr.Zero))
{
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TNETOWPinStringSetterNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
