// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using Vcl;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
public abstract class _TLPProgressEvent_EventHandler_ : _VCLBasicEventHandler_<ProgressEvent>
{
	public _TLPProgressEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// Shape of the native callback: the handler instance, a GCHandle pointer that leads back to
	/// this object, a pointer argument and three 64-bit values.
	/// </summary>
	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int64 P2, Int64 P3, Int64 P4);

	/// <summary>
	/// Holds the delegate passed to native code; keeping the reference stops the garbage collector
	/// from collecting it while it is registered.
	/// </summary>
	CallbackDelegateType m_Delegate;

	/// <summary>
	/// P1 is not used; P2, P3 and P4 become the ProgressEventArgs, and mOwner is passed as the
	/// sender.
	/// </summary>
	private void Dispatch( Object P1, Int64 P2, Int64 P3, Int64 P4)
	{
		mCallBack( mOwner, new ProgressEventArgs( P2, P3, P4));
	}

	/// <summary>
	/// Being static, one callback serves every instance; the GCHandle pointer recovers the handler
	/// object that receives the call.
	/// </summary>
	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int64 P2, Int64 P3, Int64 P4)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TLPProgressEvent_EventHandler_ Obj = hh.Target as _TLPProgressEvent_EventHandler_;
		Obj.Dispatch( P1, P2, P3, P4);
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	/// <summary>
	/// Registers at most once, and only when no delegate exists yet and the handle is non-zero;
	/// this object's GCHandle goes along as the instance pointer that StaticDispatch reads.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr __Data__ = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Data__ );
		}
	}
}
}

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
public class TextCaptionEventArgs : EventArgs
{
	/// <summary>
	/// Set only by the constructor, so the text is read-only afterwards.
	/// </summary>
	private String _m_Text;
	public String Text { get { return _m_Text; } }
	public TextCaptionEventArgs(String _a_Text)
	{
		_m_Text = _a_Text;
	}
}
}

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
public class RealNotifyEventArgs : EventArgs
{
	/// <summary>
	/// Read-only, set only by the constructor.
	/// </summary>
	private Double _m_AValue;
	public Double Value { get { return _m_AValue; } }
	public RealNotifyEventArgs(Double _a_AValue)
	{
		_m_AValue = _a_AValue;
	}
}
}
