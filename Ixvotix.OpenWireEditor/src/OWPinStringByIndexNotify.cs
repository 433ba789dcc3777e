/*
 * Fetches a string for a given index from a managed handler. The native side passes the current
 * string and an index. Dispatch builds TOWPinStringByIndexNotifyArgs, calls mCallBack with mOwner,
 * and copies Result into its local string. StaticDispatch then pushes that string back through the
 * imported VarSetter entry keyed by __Handler__Instance__, since the by-value LPWStr parameter
 * cannot carry it out.
 */
using System;




namespace Ixvotix.OpenWireEditor
{
public class TOWPinStringByIndexNotifyArgs : EventArgs
{
private string _m_AResult; public string Result { get{return _m_AResult;} set{_m_AResult = value;} }
/// <summary>
/// Index is read-only input telling the handler which entry is wanted; only Result is sent back.
/// </summary>
private int _m_AIndex; public int Index { get{return _m_AIndex;} }

	public TOWPinStringByIndexNotifyArgs
    (
string _a_AResult, 
		int _a_AIndex	) : base()
	{
		_m_AResult = _a_AResult;
		_m_AIndex = _a_AIndex;
	}
}
public abstract class _TNETOWPinStringByIndexNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinStringByIndexNotify>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, int P3);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, ref string P2, int P3)
{
var Sender = new TOWPinStringByIndexNotifyArgs(P2, P3);
mCallBack(mOwner, Sender);
// Only updates StaticDispatch's local copy; the native side sees the value only after the setter
// call that follows.
P2 = Sender.Result;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string P2, int P3)
	{
		var i = (_TNETOWPinStringByIndexNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, ref P2, P3);
		// Runs after Dispatch so the handler's final Result is what gets sent, including an
		// unchanged incoming string if the handler left it alone.
		LocalImports.T_TNETOWPinStringByIndexNotify_Callback_Instance.NETOpenWireEditor_o_T_TNETOWPinStringByIndexNotify_Callback_Instance_o_VarSetter_o_AResult(__Handler__Instance__, P2);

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
public _TNETOWPinStringByIndexNotify_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace

namespace Ixvotix.OpenWireEditor.LocalImports
{
class T_TNETOWPinStringByIndexNotify_Callback_Instance
	{

/// <summary>
/// The value is marshaled as a null-terminated UTF-16 LPWStr, so a null Result reaches native code
/// as a null pointer.
/// </summary>
[System.Runtime.InteropServices.DllImport(@"VSNETOpenWireEditorPkg260.bpl", EntryPoint="NETOpenWireEditor_o_T_TNETOWPinStringByIndexNotify_Callback_Instance_o_VarSetter_o_AResult", SetLastError = true)]
		public static extern void NETOpenWireEditor_o_T_TNETOWPinStringByIndexNotify_Callback_Instance_o_VarSetter_o_AResult(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value)



;
} // class
} // namespace
