/*
 * Carries a native generator callback into a managed RealValueGenEvent subscriber, with three
 * in-out values: a double buffer and two flags. Native code calls StaticDispatch with a GCHandle
 * pointer to this handler. Dispatch copies the ref values into RealValueGenEventArgs, lets the
 * subscriber edit them and writes every field back, so any field the subscriber leaves untouched
 * returns unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Plain mutable holder; the constructor seeds each property from the native ref argument in the
/// same position.
/// </summary>
public class RealValueGenEventArgs : EventArgs
{
	private double	_m_AOutBuffer;
    public double	OutBuffer
    {
        get{ return _m_AOutBuffer; } 
        set{ _m_AOutBuffer = value; } 
    }

	private bool	_m_APopulated;
    public bool	Populated
    {
        get{ return _m_APopulated; } 
        set{ _m_APopulated = value; } 
    }

	private bool	_m_AFinished;
    public bool	Finished
    {
        get{ return _m_AFinished; } 
        set{ _m_AFinished = value; } 
    }

    public RealValueGenEventArgs( double _a_AOutBuffer, bool _a_APopulated, bool _a_AFinished )
    {
		_m_AOutBuffer = _a_AOutBuffer;
		_m_APopulated = _a_APopulated;
		_m_AFinished = _a_AFinished;
    }
}

public abstract class _TSLRealValueGenEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<RealValueGenEvent>
{
    /// <summary>
    /// Example: native passes 0.0, false, false; a subscriber that sets OutBuffer to 1.5 and
    /// Populated to true sends back 1.5, true, false.
    /// </summary>
    void Dispatch( object P1, ref double P2, ref bool P3, ref bool P4 )
    {
        RealValueGenEventArgs e = new RealValueGenEventArgs( P2, P3, P4 );

        mCallBack( mOwner, e );

        P2 = e.OutBuffer;
        P3 = e.Populated;
        P4 = e.Finished;
    }

    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2, ref bool P3, ref bool P4 );

	static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2, ref bool P3, ref bool P4 )
    {
        // The pointer is the one handed over in AddReffInt, so Target resolves to this handler
        // object.
        GCHandle h = GCHandle.FromIntPtr(__Instance__);
        _TSLRealValueGenEvent_EventHandler_ instance = h.Target as _TSLRealValueGenEvent_EventHandler_;
        instance.Dispatch( P1, ref P2, ref P3, ref P4 );
    }

    CallbackDelegateType m_Delegate = null;

    protected override void IntClearDelegate()
    {
		m_Delegate = null;		
    }

	/// <summary>
	/// Registers at most once while m_Delegate is set, and never for a zero handle, so repeated
	/// reference adds don't stack native registrations.
	/// </summary>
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

	public _TSLRealValueGenEvent_EventHandler_( object aOwner ) : base( aOwner ) {}
}
}
