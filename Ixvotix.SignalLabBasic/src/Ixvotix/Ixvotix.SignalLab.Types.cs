//---------------------------------------------------------------------------
using System;
using Vcl;

namespace Ixvotix
{
namespace SignalLab
{
//---------------------------------------------------------------------------
public class ErrorEventArgs : EventArgs
{
	private String _m_ErrorText;
	private Int32 _m_ErrorCode;
	/// <summary>
	/// The only writable field; a handler sets it, and the value is copied back to the native
	/// caller after dispatch.
	/// </summary>
	private Boolean _m_Handled;
	public String ErrorText { get { return _m_ErrorText; } }
	public Int32 ErrorCode { get { return _m_ErrorCode; } }
	public Boolean Handled { get { return _m_Handled; } set { _m_Handled = value; } }
	public ErrorEventArgs(String _a_ErrorText, Int32 _a_ErrorCode, Boolean _a_Handled)
	{
		_m_ErrorText = _a_ErrorText;
		_m_ErrorCode = _a_ErrorCode;
		_m_Handled = _a_Handled;
	}
}

/// <summary>
/// Bridges a native error callback to a managed ErrorEvent. AddReffInt hands the native object a
/// static callback together with this handler's GCHandle. When the native side calls back,
/// StaticDispatch recovers the handler from that handle and invokes mCallBack with mOwner as the
/// sender.
/// </summary>
public abstract class _TSLErrorEvent_EventHandler_ : _VCLBasicEventHandler_<ErrorEvent>
{
	public _TSLErrorEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// The signature matches the native call. P2 arrives as a null-terminated UTF-16 string that
	/// the marshaller converts to a String, and P4 is passed by ref so the handled flag can flow
	/// back.
	/// </summary>
	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3, ref Boolean P4);

	/// <summary>
	/// Keeps the delegate reachable. The garbage collector does not see references held by native
	/// code, so without this field the delegate could be collected while its function pointer is
	/// still registered.
	/// </summary>
	CallbackDelegateType m_Delegate;

	/// <summary>
	/// Round trip: if the native side passes false and a handler sets Handled to true, P4 is true
	/// when control returns to the native caller.
	/// </summary>
	private void Dispatch( Object P1, String P2, Int32 P3, ref Boolean P4)
	{
		ErrorEventArgs e = new ErrorEventArgs( P2, P3, P4);
		mCallBack( mOwner, e );
		P4 = e.Handled;
	}

	/// <summary>
	/// Static, so the callback is not bound to any instance; the target handler is found only
	/// through __Instance__, the GCHandle passed at registration.
	/// </summary>
	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3, ref Boolean P4)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TSLErrorEvent_EventHandler_ Obj = hh.Target as _TSLErrorEvent_EventHandler_;
		Obj.Dispatch( P1, P2, P3, ref P4);
	}

	/// <summary>
	/// Clearing the field lets the next AddReffInt with a non-zero handle register a fresh
	/// delegate.
	/// </summary>
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Implemented by subclasses to attach the delegate and context pointer to a specific native
	/// event.
	/// </summary>
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	/// <summary>
	/// Registers at most once while m_Delegate is set, and ignores a zero handle.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			// Converting GCHandle to IntPtr gives the context pointer that GCHandle.FromIntPtr
			// turns back into the handler in StaticDispatch.
			IntPtr __Data__ = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Data__ );
		}
	}
}
//---------------------------------------------------------------------------
public class WarningEventArgs : EventArgs
{
	private String _m_ErrorText;
	private Int32 _m_ErrorCode;
	public String ErrorText { get { return _m_ErrorText; } }
	public Int32 ErrorCode { get { return _m_ErrorCode; } }
	public WarningEventArgs(String _a_ErrorText, Int32 _a_ErrorCode)
	{
		_m_ErrorText = _a_ErrorText;
		_m_ErrorCode = _a_ErrorCode;
	}
}

/// <summary>
/// Same bridge as the error handler, but no argument is passed by ref, so nothing flows back to the
/// native caller.
/// </summary>
public abstract class _TSLWarningEvent_EventHandler_ : _VCLBasicEventHandler_<WarningEvent>
{
	public _TSLWarningEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3);

	CallbackDelegateType m_Delegate;

	/// <summary>
	/// The sender is mOwner; P1 does not reach the handler.
	/// </summary>
	private void Dispatch( Object P1, String P2, Int32 P3)
	{
		mCallBack( mOwner, new WarningEventArgs( P2, P3));
	}

	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2, Int32 P3)
	{
		// Recovers the handler object from the context pointer registered in AddReffInt.
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TSLWarningEvent_EventHandler_ Obj = hh.Target as _TSLWarningEvent_EventHandler_;
		Obj.Dispatch( P1, P2, P3);
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	/// <summary>
	/// The delegate is created and registered only on the first call with a live handle.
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

/// <summary>
/// Bridges a native callback that carries a single string to a managed TextCaptionEvent.
/// </summary>
public abstract class _TSLTextCaptionEvent_EventHandler_ : _VCLBasicEventHandler_<TextCaptionEvent>
{
	public _TSLTextCaptionEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// The LPWStr marshalling converts the native UTF-16 pointer into a managed String before
	/// Dispatch runs.
	/// </summary>
	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2);

	CallbackDelegateType m_Delegate;

	private void Dispatch( Object P1, String P2)
	{
		mCallBack( mOwner, new TextCaptionEventArgs( P2));
	}

	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] String P2)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TSLTextCaptionEvent_EventHandler_ Obj = hh.Target as _TSLTextCaptionEvent_EventHandler_;
		Obj.Dispatch( P1, P2);
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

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

/// <summary>
/// Bridges a native callback carrying one double to a RealNotifyEvent. The double is passed by
/// value and needs no marshalling attribute.
/// </summary>
public abstract class _TSLRealNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<RealNotifyEvent>
{
	public _TSLRealNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2);

	CallbackDelegateType m_Delegate;

	private void Dispatch( Object P1, Double P2)
	{
		mCallBack( mOwner, new RealNotifyEventArgs( P2));
	}

	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TSLRealNotifyEvent_EventHandler_ Obj = hh.Target as _TSLRealNotifyEvent_EventHandler_;
		Obj.Dispatch( P1, P2);
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	protected override void AddReffInt( IntPtr aHandle )
	{
		// Registration happens once per handler and only for a non-zero native handle.
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr __Data__ = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Data__ );
		}
	}
}
//---------------------------------------------------------------------------
public class RealRangedNotifyEventArgs : EventArgs
{
	/// <summary>
	/// The three values are stored exactly as received, with no check of their relative order.
	/// </summary>
	private Double _m_AValue;
	private Double _m_AMin;
	private Double _m_AMax;
	public Double Value { get { return _m_AValue; } }
	public Double Min { get { return _m_AMin; } }
	public Double Max { get { return _m_AMax; } }
	public RealRangedNotifyEventArgs(Double _a_AValue, Double _a_AMin, Double _a_AMax)
	{
		_m_AValue = _a_AValue;
		_m_AMin = _a_AMin;
		_m_AMax = _a_AMax;
	}
}

public abstract class _TSLRealRangedNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<RealRangedNotifyEvent>
{
	public _TSLRealRangedNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2, Double P3, Double P4);

	CallbackDelegateType m_Delegate;

	/// <summary>
	/// P2, P3 and P4 map in order to Value, Min and Max. For example, (0.5, 0, 1) gives Value 0.5,
	/// Min 0 and Max 1.
	/// </summary>
	private void Dispatch( Object P1, Double P2, Double P3, Double P4)
	{
		mCallBack( mOwner, new RealRangedNotifyEventArgs( P2, P3, P4));
	}

	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2, Double P3, Double P4)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TSLRealRangedNotifyEvent_EventHandler_ Obj = hh.Target as _TSLRealRangedNotifyEvent_EventHandler_;
		Obj.Dispatch( P1, P2, P3, P4);
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	protected override void AddReffInt( IntPtr aHandle )
	{
		// Skips registration when a delegate is already held or the handle is zero.
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr __Data__ = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Data__ );
		}
	}
}
//---------------------------------------------------------------------------
public abstract class _TLPSetApplicationExtHandle_EventHandler_ : _VCLBasicEventHandler_<SetApplicationExtHandle>
{
	public _TLPSetApplicationExtHandle_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__);

	CallbackDelegateType m_Delegate;

	private void Dispatch()
	{
		// Handlers receive mOwner and a new empty EventArgs, since the callback has no payload.
		mCallBack( mOwner, new EventArgs());
	}

	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__)
	{
		System.Runtime.InteropServices.GCHandle hh = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TLPSetApplicationExtHandle_EventHandler_ Obj = hh.Target as _TLPSetApplicationExtHandle_EventHandler_;
		Obj.Dispatch();
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	protected override void AddReffInt( IntPtr aHandle )
	{
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			// Stored in the field before registration so it stays reachable for as long as native
			// code may call it.
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr __Data__ = (IntPtr)GCHandle;
			RegisterDelegate( aHandle, m_Delegate, __Data__ );
		}
	}
}
//---------------------------------------------------------------------------
}
}
