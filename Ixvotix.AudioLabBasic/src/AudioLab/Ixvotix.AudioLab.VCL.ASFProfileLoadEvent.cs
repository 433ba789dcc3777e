/*
 * Carries a native profile-load callback into a managed event and back again. The handler
 * registers StaticDispatch once for a native handle and passes its own GCHandle as user data. Each
 * callback turns that pointer back into the handler, wraps the profile and flag in
 * ASFProfileLoadEventArgs, and invokes the managed handlers. It then writes any changed values
 * back through the ref parameters.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.AudioLab
{
	public class ASFProfileLoadEventArgs : EventArgs
	{
		public global::DirectShow.IWMProfile Profile
		{
		  get
		  {
			return _m_AProfile;
		  }

		  set
		  {
			_m_AProfile = value;
		  }
		}

		public bool Loaded
		{
		  get
		  {
			return _m_ALoaded;
		  }

		  set
		  {
			_m_ALoaded = value;
		  }
		}

		public ASFProfileLoadEventArgs( global::DirectShow.IWMProfile _a_AProfile, bool _a_ALoaded )
		{
		  _m_AProfile = _a_AProfile;
		  _m_ALoaded = _a_ALoaded;
		}

		global::DirectShow.IWMProfile _m_AProfile;
		bool _m_ALoaded;
	};

  public abstract class _TMLASFProfileLoadEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ASFProfileLoadEvent>
  {
    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref global::DirectShow.IWMProfile P2, ref bool P3 );

	/// <summary>
	/// Keeps the delegate that was handed to native code referenced, so it is not collected while
	/// native code can still call it.
	/// </summary>
	private CallbackDelegateType m_Delegate;
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TMLASFProfileLoadEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	void Dispatch( Object P1, ref global::DirectShow.IWMProfile P2, ref bool P3 )
	{
		ASFProfileLoadEventArgs LArgs = new ASFProfileLoadEventArgs( P2, P3 );
		// Handlers may replace Profile or Loaded; for example, if native code passes false for P3
		// and a handler sets Loaded to true, the caller gets true back.
		mCallBack( mOwner, LArgs );
		P2 = LArgs.Profile;
		P3 = LArgs.Loaded;
	}

	static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref  global::DirectShow.IWMProfile P2, ref bool P3 )
	{
	  ( ( _TMLASFProfileLoadEvent_EventHandler_ ) ( GCHandle.FromIntPtr( __Instance__ ).Target ) ).Dispatch( P1, ref P2, ref P3 );
	}

    protected override void IntClearDelegate()
    {
      m_Delegate = null;
    }

	protected override void AddReffInt( IntPtr aHandle )
	{
	  // Registers at most once until IntClearDelegate resets m_Delegate, and never for a zero
	  // handle.
	  if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
	  {
        m_Delegate = new CallbackDelegateType( StaticDispatch );
		IntPtr LUserData = (IntPtr)GCHandle;
        RegisterDelegate( aHandle, m_Delegate, LUserData );
      }
    }
  };
}
