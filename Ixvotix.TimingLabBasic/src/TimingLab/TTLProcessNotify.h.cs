/*
 * Carries the native process-notify callback into managed code. The native side calls
 * StaticDispatch with a GC handle pointer; that pointer leads back to the handler object, which
 * wraps the by-reference flag in ProcessNotifyArgs. The handler then runs the owner's callback and
 * copies any change to SendOutputData back to the native caller.
 */
using System;

namespace Ixvotix.TimingLab
{

public class ProcessNotifyArgs : System.EventArgs
{
	public bool SendOutputData
	{
		get { return _m_ASendOutputData; }
		set { _m_ASendOutputData = value; }
	}

	private bool _m_ASendOutputData;

	/// <summary>
	/// The initial flag comes from the native caller; a handler can change it through
	/// SendOutputData.
	/// </summary>
	public ProcessNotifyArgs( bool _a_ASendOutputData )
	{
		_m_ASendOutputData = _a_ASendOutputData;
	}

}

public abstract class _TTLProcessNotify_EventHandler_ : Vcl._VCLBasicEventHandler_< Ixvotix.TimingLab.ProcessNotify >
{
	private void Dispatch( object P1, ref bool P2 )
	{
		Ixvotix.TimingLab.ProcessNotifyArgs ProcessNotifyEventArgs = new Ixvotix.TimingLab.ProcessNotifyArgs( P2 );

		mCallBack( mOwner, ProcessNotifyEventArgs );

		// Copies the handler's decision back into the by-reference argument, so the native caller
		// sees the new flag.
		P2 = ProcessNotifyEventArgs.SendOutputData;
	}

	private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2 )
	{
		(System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target as _TTLProcessNotify_EventHandler_).Dispatch( P1, ref P2 );
	}

	override protected void IntClearDelegate()
	{
		m_Delegate = null;
	}

	override protected void AddReffInt( IntPtr aHandle )
	{
		// Registers with the native side only once per delegate and never for a zero handle; later
		// calls leave the existing registration as it is.
		if( m_Delegate == null ) 
			if( aHandle != IntPtr.Zero ) 
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr Instance = ( IntPtr )GCHandle;
				RegisterDelegate( aHandle, m_Delegate, Instance );
			} 
	}

	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref bool P2 );

	/// <summary>
	/// Keeps the delegate passed to native code referenced, so the garbage collector does not
	/// reclaim it while the native side can still call it.
	/// </summary>
	private CallbackDelegateType m_Delegate;

	public _TTLProcessNotify_EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, _TTLProcessNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance );
}
}
