/*
 * Connects a managed DSConnectEvent callback to a native handle. StaticDispatch, registered once
 * with a pointer to this object's GCHandle, turns that pointer back into this handler and calls
 * mCallBack with the owner and empty EventArgs.
 */
namespace Ixvotix.AudioLab
{
public abstract class _TDSConnectEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DSConnectEvent>
{
	/// <summary>
	/// Keeping the registered callback in a field leaves it reachable while this handler lives.
	/// </summary>
	private CallbackDelegateType m_Delegate;
	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

    public _TDSConnectEvent_EventHandler_(object aOwner) : base(aOwner)
    {
    }
	private void Dispatch() 
	{
		mCallBack( mOwner, new System.EventArgs() );
	}
	
	private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__) 
	{
		// Only the second pointer is read, the one AddReffInt passed to RegisterDelegate.
		_TDSConnectEvent_EventHandler_ t_This = (_TDSConnectEvent_EventHandler_) System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
		t_This.Dispatch();
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	
	protected override void AddReffInt( System.IntPtr aHandle )
    {
        // A zero handle is skipped, and registration happens again only after IntClearDelegate
        // resets the field.
        if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
        {
            m_Delegate = new CallbackDelegateType( _TDSConnectEvent_EventHandler_.StaticDispatch );
            System.IntPtr t_Instance = System.Runtime.InteropServices.GCHandle.ToIntPtr( GCHandle );
            RegisterDelegate( aHandle, m_Delegate, t_Instance );
        }
	}
	
	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__);
}
}
