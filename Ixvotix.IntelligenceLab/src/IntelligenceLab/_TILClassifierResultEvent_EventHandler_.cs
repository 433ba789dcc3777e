/*
 * Bridges native classifier result callbacks to ClassifierResultEvent subscribers. AddReffInt
 * registers StaticDispatch once with a nonzero handle, together with this handler's GCHandle.
 * StaticDispatch recovers the handler from that pointer and wraps the buffer and result. Dispatch
 * then calls the subscriber with the owner as sender.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;
namespace Ixvotix.IntelligenceLab
{
//----------------------------------------------------------------------------------
public abstract class _TILClassifierResultEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ClassifierResultEvent>
{
	public _TILClassifierResultEvent_EventHandler_( object aOwner ) : base( aOwner ) {}
	void Dispatch( object P1, Ixvotix.SignalLab.RealBuffer P2, Ixvotix.IntelligenceLab.ClassifierResult P3 )
	{
		mCallBack( mOwner, new ClassifierResultEventArgs( P2, P3 ) );
	}
    protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, System.IntPtr P3 );
    /// <summary>
    /// The buffer is wrapped before the handler is looked up; P3 becomes a ClassifierResult built
    /// from the raw pointer.
    /// </summary>
    static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, System.IntPtr P3 )
    {
        Ixvotix.SignalLab.RealBuffer Local_P2 = new Ixvotix.SignalLab.RealBuffer( P2 );
		System.Runtime.InteropServices.GCHandle GC_Handle = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
		_TILClassifierResultEvent_EventHandler_ Instance = ( _TILClassifierResultEvent_EventHandler_ ) GC_Handle.Target;
		Instance.Dispatch( ( object )P1, ( Ixvotix.SignalLab.RealBuffer )Local_P2, new Ixvotix.IntelligenceLab.ClassifierResult( P3 ) );
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Held so the registered delegate stays reachable; null means none is registered.
	/// </summary>
	CallbackDelegateType m_Delegate = null;
	protected override void AddReffInt( IntPtr aHandle )
	{
		// Guards against registering twice and against a zero handle.
		if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr GC_Handle = ( IntPtr )GCHandle;
			RegisterDelegate( aHandle, m_Delegate, GC_Handle );
		}
	}
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
}

}
