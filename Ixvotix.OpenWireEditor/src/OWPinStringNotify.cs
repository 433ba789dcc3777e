/*
 * Obtains a string from a managed handler for native code. StaticDispatch resolves the handler
 * from the GCHandle pointer that AddReffInt registered. Dispatch seeds
 * TOWPinStringNotifyArgs.Result with the incoming string, calls mCallBack with mOwner, and writes
 * Result into its local copy. StaticDispatch then returns that copy to native code through the
 * imported VarSetter entry with __Handler__Instance__, because the LPWStr parameter is passed by
 * value.
 */
using System;




namespace Ixvotix.OpenWireEditor
{
public class TOWPinStringNotifyArgs : EventArgs
{
/// <summary>
/// Result is writable and starts as the native string, so an untouched Result sends back the
/// original text.
/// </summary>
private string _m_AResult; public string Result { get{return _m_AResult;} set{_m_AResult = value;} }

	public TOWPinStringNotifyArgs
    (
string _a_AResult	) : base()
	{
		_m_AResult = _a_AResult;
	}
}
public abstract class _TNETOWPinStringNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinStringNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref string P2)
{
var Sender = new TOWPinStringNotifyArgs(P2);
mCallBack(mOwner, Sender);
// Changes only the marshaled local copy; the string reaches native code solely through the setter
// call in StaticDispatch.
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2)
	{
		var i = (_TNETOWPinStringNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, ref P2);
		// Order matters: calling this before Dispatch would send the incoming string instead of
		// the handler's answer.
		LocalImports.T_TNETOWPinStringNotify_Callback_Instance.NETOpenWireEditor_o_T_TNETOWPinStringNotify_Callback_Instance_o_VarSetter_o_AResult(__Handler__Instance__, P2);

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
public _TNETOWPinStringNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace

namespace Ixvotix.OpenWireEditor.LocalImports
{
class T_TNETOWPinStringNotify_Callback_Instance
	{

/// <summary>
/// Carries the string as a null-terminated UTF-16 LPWStr; a null Result arrives as a null pointer.
/// </summary>
[System.Runtime.InteropServices.DllImport(@"VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_T_TNETOWPinStringNotify_Callback_Instance_o_VarSetter_o_AResult", SetLastError = true)]
		public static extern void NETOpenWireEditor_o_T_TNETOWPinStringNotify_Callback_Instance_o_VarSetter_o_AResult(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value)



;
} // class
} // namespace
