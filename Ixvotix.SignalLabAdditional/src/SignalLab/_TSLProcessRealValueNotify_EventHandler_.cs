/*
 * Bridges a native callback to a managed ProcessRealValueNotify subscriber; the callback carries
 * an input double and ref double and bool outputs. AddReffInt registers one static delegate with
 * the native handle. Native calls land in StaticDispatch, which recovers this handler from the
 * GCHandle pointer and runs Dispatch. Dispatch then copies the subscriber's OutValue and
 * SendOutputData back through the ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
public abstract class _TSLProcessRealValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ProcessRealValueNotify>
{
    void Dispatch( object P1, double P2, ref double P3, ref bool P4 )
    {
        ProcessRealValueNotifyArgs e = new ProcessRealValueNotifyArgs( P2, P3, P4 );

        mCallBack( mOwner, e );

        P3 = e.OutValue;
        P4 = e.SendOutputData;
    }

    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3, ref bool P4 );

	static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3, ref bool P4 )
    {
        GCHandle h = GCHandle.FromIntPtr(__Instance__);
        _TSLProcessRealValueNotify_EventHandler_ instance = h.Target as _TSLProcessRealValueNotify_EventHandler_;
        instance.Dispatch( P1, P2, ref P3, ref P4 );
    }

    /// <summary>
    /// Held in a field so the delegate stays reachable while native code keeps its function
    /// pointer; clearing it lets the next AddReffInt register afresh.
    /// </summary>
    CallbackDelegateType m_Delegate = null;

    protected override void IntClearDelegate()
    {
		m_Delegate = null;		
    }

	protected override void AddReffInt( IntPtr aHandle )
    {
        if( m_Delegate == null )
			if( aHandle != IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr __Instance__ = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, __Instance__ );
			}
    }

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TSLProcessRealValueNotify_EventHandler_( object aOwner ) : base( aOwner ) {}
}
}
