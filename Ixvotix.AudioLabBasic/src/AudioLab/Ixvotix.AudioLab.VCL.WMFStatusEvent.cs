/*
 * Bridges a native status callback to managed WMFStatusEvent handlers. AddReffInt registers
 * StaticDispatch once for a non-zero handle, with the handler's GCHandle as user data. Each
 * callback resolves that pointer back to the handler and raises the event with the status wrapped
 * in WMFStatusEventArgs.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.AudioLab
{
  public abstract class _TMLWMFStatusEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<WMFStatusEvent>
  {
    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, WMFStatus P2 );

	private CallbackDelegateType m_Delegate;
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TMLWMFStatusEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	void Dispatch( Object P1, WMFStatus P2 )
	{
		// The native P1 pointer is ignored; handlers receive mOwner as the sender.
		mCallBack( mOwner, new WMFStatusEventArgs( P2 ) );
	}

	static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, WMFStatus P2 )
	{
	  ( ( _TMLWMFStatusEvent_EventHandler_ ) ( GCHandle.FromIntPtr( __Instance__ ).Target ) ).Dispatch( P1, P2 );
	}

    protected override void IntClearDelegate()
    {
      m_Delegate = null;
    }

	protected override void AddReffInt( IntPtr aHandle )
	{
	  if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
	  {
        m_Delegate = new CallbackDelegateType( StaticDispatch );
		IntPtr LUserData = (IntPtr)GCHandle;
        RegisterDelegate( aHandle, m_Delegate, LUserData );
      }
    }
  };
}
