/*
 * Returns a string from a managed handler to a native caller. The string arrives as a by-value
 * LPWStr parameter, so reassigning it cannot reach native memory. Instead, Dispatch updates the
 * local copy from TOWPinConnectionStringNotifyArgs.Result. StaticDispatch then passes that copy to
 * the imported VarSetter entry together with __Handler__Instance__, and that call is how the
 * native side receives the answer.
 */
using System;





namespace Ixvotix.OpenWireEditor
{
public class TOWPinConnectionStringNotifyArgs : EventArgs
{
private IntPtr _m_OtherPin; public IntPtr OtherPin { get{return _m_OtherPin;} }
private string _m_AResult; public string Result { get{return _m_AResult;} set{_m_AResult = value;} }

	public TOWPinConnectionStringNotifyArgs
    (
IntPtr _a_OtherPin, 
string _a_AResult	) : base()
	{
		_m_OtherPin = _a_OtherPin;
		_m_AResult = _a_AResult;
	}
}
public abstract class _TNETOWPinConnectionStringNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinConnectionStringNotify>
{
/// <summary>
/// P3 is marshaled in as a managed copy of the native string and is not ref, which is why the
/// result travels back through the separate setter call.
/// </summary>
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3);
CallbackDelegateType m_Delegate;
/// <summary>
/// Result starts as the incoming string, so a handler that does not assign it returns the original
/// text unchanged.
/// </summary>
void Dispatch(object P1, IntPtr P2, ref string P3)
{
var Sender = new TOWPinConnectionStringNotifyArgs(P2, P3);
mCallBack(mOwner, Sender);
P3 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, IntPtr P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P3)
	{
		var i = (_TNETOWPinConnectionStringNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, P2, ref P3);
		// Must run after Dispatch so it sends the handler's final Result. It uses
		// __Handler__Instance__ rather than __Instance__, which only identifies the managed
		// handler.
		LocalImports.T_TNETOWPinConnectionStringNotify_Callback_Instance.NETOpenWireEditor_o_T_TNETOWPinConnectionStringNotify_Callback_Instance_o_VarSetter_o_AResult(__Handler__Instance__, P3);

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
public _TNETOWPinConnectionStringNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace

namespace Ixvotix.OpenWireEditor.LocalImports
{
class T_TNETOWPinConnectionStringNotify_Callback_Instance
	{

/// <summary>
/// The value crosses as a null-terminated UTF-16 LPWStr; a null Result is passed as a null pointer.
/// </summary>
[System.Runtime.InteropServices.DllImport(@"VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_T_TNETOWPinConnectionStringNotify_Callback_Instance_o_VarSetter_o_AResult", SetLastError = true)]
		public static extern void NETOpenWireEditor_o_T_TNETOWPinConnectionStringNotify_Callback_Instance_o_VarSetter_o_AResult(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value)



;
} // class
} // namespace
