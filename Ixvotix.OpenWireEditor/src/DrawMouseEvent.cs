/*
 * Relays a native mouse callback to a managed handler and returns its handled flag. AddReffInt
 * registers StaticDispatch with the native handle, passing this object's GCHandle as an IntPtr. On
 * callback, StaticDispatch turns that pointer back into the handler, and Dispatch packs the
 * button, shift, coordinates and flag into DrawMouseEventArgs, calls mCallBack with mOwner, then
 * writes Handled back through the ref parameter.
 */
using System;

namespace Ixvotix.OpenWireEditor
{

public class DrawMouseEventArgs : EventArgs
{
private int _m_Button; public int Button { get{return _m_Button;} }
private int _m_Shift; public int Shift { get{return _m_Shift;} }
private int _m_X; public int X { get{return _m_X;} }
private int _m_Y; public int Y { get{return _m_Y;} }
/// <summary>
/// Handled is the only writable member, so it is the only value a handler can hand back to the
/// native caller.
/// </summary>
private bool _m_AHandled; public bool Handled { get{return _m_AHandled;} set{_m_AHandled = value;} }

	public DrawMouseEventArgs
    (
		int _a_Button,
		int _a_Shift,
		int _a_X,
		int _a_Y,
bool _a_AHandled	) : base()
	{
		_m_Button = _a_Button;
		_m_Shift = _a_Shift;
		_m_X = _a_X;
		_m_Y = _a_Y;
		_m_AHandled = _a_AHandled;
	}
}
public abstract class _TDrawMouseEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DrawMouseEvent>
{
protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, int P3, int P4, int P5, ref bool P6);
CallbackDelegateType m_Delegate;
void Dispatch(object P1, int P2, int P3, int P4, int P5, ref bool P6)
{
var Sender = new DrawMouseEventArgs(P2, P3, P4, P5, P6);
mCallBack(mOwner, Sender);
P6 = Sender.Handled;
}
static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, int P2, int P3, int P4, int P5, ref bool P6)
	{
		// __Instance__ is the GCHandle pointer given to RegisterDelegate, so FromIntPtr yields
		// this handler object; the method is static and finds its object only through that
		// pointer.
		var i = (_TDrawMouseEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
		i.Dispatch(P1, P2, P3, P4, P5, ref P6);
	}
protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
protected override void IntClearDelegate()
{
m_Delegate = null;

}
protected override void AddReffInt(IntPtr aHandle)
{
// Registers at most once: later calls see m_Delegate set and do nothing. A zero handle registers
// nothing and leaves m_Delegate null, so a later call with a real handle can still register.
if((m_Delegate == null) && (aHandle != System.IntPtr.Zero))
{
m_Delegate = new CallbackDelegateType(StaticDispatch);
IntPtr GCHandle = (IntPtr)this.GCHandle;
RegisterDelegate(aHandle, m_Delegate, GCHandle);
}
}
public _TDrawMouseEvent_EventHandler_(Object aOwner) : base(aOwner)
	{
	}
} // class
} // namespace
