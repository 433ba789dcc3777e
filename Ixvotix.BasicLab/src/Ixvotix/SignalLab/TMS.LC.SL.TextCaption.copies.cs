// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
// class TextCaptionEventArgs
public abstract class _TSLTextCaptionEvent_EventHandler_ : _VCLBasicEventHandler_<TextCaptionEvent>
{
	/// <summary>
	/// Signature of the native callback. P2 is marshalled as a pointer to a UTF-16 string, and
	/// __Instance__ carries the handler's GCHandle.
	/// </summary>
	protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [MarshalAs (UnmanagedType.LPWStr)] System.String P2);
	/// <summary>
	/// Holding the delegate in a field keeps it from being garbage collected while native code can
	/// still call it.
	/// </summary>
	CallbackDelegateType m_Delegate = null;
	protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
	public  _TSLTextCaptionEvent_EventHandler_(System.Object aOwner) : base(aOwner)
	{
	}
	/// <summary>
	/// P1 is not passed on; only the string becomes TextCaptionEventArgs, raised with the owner as
	/// sender.
	/// </summary>
	private void Dispatch(System.Object P1, System.String P2)
	{
		mCallBack((object)mOwner, new TextCaptionEventArgs( P2 ));
	}
	/// <summary>
	/// Static, so native code needs no object reference. The handler is found again from the
	/// GCHandle value that AddReffInt registered.
	/// </summary>
	private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [MarshalAs (UnmanagedType.LPWStr)] System.String P2)
	{
		((_TSLTextCaptionEvent_EventHandler_)(GCHandle.FromIntPtr(__Instance__).Target)).Dispatch( P1, P2 );
	}
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	/// <summary>
	/// Registers at most once per delegate, and only for a nonzero handle. After IntClearDelegate
	/// resets m_Delegate, the next call registers again.
	/// </summary>
	protected override void AddReffInt(IntPtr aHandle)
	{
		if( m_Delegate == null )
		{
			if(aHandle != System.IntPtr.Zero)
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				// The handler's own GCHandle, as an IntPtr, is what StaticDispatch later receives
				// as __Instance__.
				var t_local = (IntPtr)GCHandle;
				RegisterDelegate(aHandle, m_Delegate, t_local);
			}
		}
	}
}
}

namespace Ixvotix.SignalLab
{
// class _TSLTextCaptionEvent_EventHandler_
public abstract class _TLPSetApplicationExtHandle_EventHandler_ : _VCLBasicEventHandler_<SetApplicationExtHandle>
{
	/// <summary>
	/// No-argument form of the same pattern; each callback raises a plain EventArgs.
	/// </summary>
	protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__);
	CallbackDelegateType m_Delegate = null;
	protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
	public  _TLPSetApplicationExtHandle_EventHandler_(System.Object aOwner) : base(aOwner)
	{
	}
	private void Dispatch()
	{
		mCallBack((object)mOwner, new EventArgs());
	}
	private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__)
	{
		((_TLPSetApplicationExtHandle_EventHandler_)(GCHandle.FromIntPtr(__Instance__).Target)).Dispatch();
	}
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	protected override void AddReffInt(IntPtr aHandle)
	{
		if( m_Delegate == null )
		{
			if(aHandle != System.IntPtr.Zero)
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				var t_local = (IntPtr)GCHandle;
				RegisterDelegate(aHandle, m_Delegate, t_local);
			}
		}
	}
}
}
