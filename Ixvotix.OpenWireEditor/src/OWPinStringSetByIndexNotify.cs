/*
 * Hands a string and an index from native code to a managed handler, one way only. StaticDispatch
 * maps the GCHandle pointer back to the handler. Dispatch wraps both values in
 * TOWPinStringSetByIndexNotifyArgs and calls mCallBack with mOwner. Nothing is copied back, so
 * this file needs no setter import, unlike the string-returning handlers.
 */
using System;




namespace Ixvotix.OpenWireEditor
{

public class TOWPinStringSetByIndexNotifyArgs : EventArgs
{
/// <summary>
/// Both Value and Index are read-only, because this notification only informs the handler.
/// </summary>
private string _m_AValue; public string Value { get{return _m_AValue;} }
private int _m_AIndex; public int Index { get{return _m_AIndex;} }

	public TOWPinStringSetByIndexNotifyArgs
    (
string _a_AValue, 
		int _a_AIndex	) : base()
	{
		_m_AValue = _a_AValue;
		_m_AIndex = _a_AIndex;
	}
}
public abstract class _TNETOWPinStringSetByIndexNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinStringSetByIndexNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, int P3);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, string P2, int P3)
{
// P2 and P3 are plain inputs; changes made by the handler stay on the managed side.
mCallBack(mOwner, new TOWPinStringSetByIndexNotifyArgs(P2, P3));
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, int P3)
	{
		var i = (_TNETOWPinStringSetByIndexNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, P2, P3);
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
public _TNETOWPinStringSetByIndexNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
