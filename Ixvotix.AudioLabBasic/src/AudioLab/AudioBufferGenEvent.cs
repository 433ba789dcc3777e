/*
 * Carries an audio-buffer generation callback from native code into a managed event.
 * StaticDispatch receives the raw callback and wraps the incoming buffer interface in an
 * AudioBuffer. It then finds the handler object through the GCHandle value passed as __Instance__
 * and calls Dispatch. Dispatch packs the values into an AudioBufferGenEventArgs, raises the
 * owner's callback and copies the buffer and both flags back into the ref and out parameters.
 * AddReffInt creates and registers the static delegate at most once per handler, and
 * IntClearDelegate drops it.
 */
namespace Ixvotix.AudioLab
{


/// <summary>
/// Mutable event data: a handler may replace OutBuffer and change Populated and Finished, and
/// Dispatch reads all three back after the callback returns.
/// </summary>
public class AudioBufferGenEventArgs : System.EventArgs
{
	private AudioLab.AudioBuffer _m_AOutBuffer;
	private System.Boolean _m_APopulated;
	private System.Boolean _m_AFinished;
	public AudioLab.AudioBuffer OutBuffer
	{
		get
		{
			return _m_AOutBuffer;
		}
		set
		{
			_m_AOutBuffer = value;
		}
	}
	public System.Boolean Populated
	{
		get
		{
			return _m_APopulated;
		}
		set
		{
			_m_APopulated = value;
		}
	}
	public System.Boolean Finished
	{
		get
		{
			return _m_AFinished;
		}
		set
		{
			_m_AFinished = value;
		}
	}
	public AudioBufferGenEventArgs( AudioLab.AudioBuffer _a_AOutBuffer, System.Boolean _a_APopulated, System.Boolean _a_AFinished ) 
	{
		_m_AOutBuffer = _a_AOutBuffer;
		_m_APopulated = _a_APopulated;
		_m_AFinished = _a_AFinished;
	}

};

public abstract class _TALAudioBufferGenEvent_EventHandler_ : Vcl._VCLBasicEventHandler_< Ixvotix.AudioLab.AudioBufferGenEvent >
{
	protected internal delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2, out System.IntPtr PR2, out System.Boolean P_IsUsed_2, ref System.Boolean P3, ref System.Boolean P4 );
	/// <summary>
	/// Held in a field so the delegate handed to RegisterDelegate stays reachable until
	/// IntClearDelegate sets it to null; null also means nothing is registered yet.
	/// </summary>
	private CallbackDelegateType m_Delegate;

	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );



	public _TALAudioBufferGenEvent_EventHandler_( object aOwner ) : base( aOwner ) {}
	
	private void Dispatch( object P1, ref AudioLab.AudioBuffer P2, ref System.Boolean P3, ref System.Boolean P4 )
	{
		AudioBufferGenEventArgs eventArgs = new AudioBufferGenEventArgs( P2, P3, P4 );
		mCallBack( mOwner, eventArgs );
		// Read back only after the callback has run, so any change a handler made to the args
		// reaches the caller through the ref parameters.
		P2 = eventArgs.OutBuffer;
		P3 = eventArgs.Populated;
		P4 = eventArgs.Finished;
	}

	private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.IALAudioBuffer P2, out System.IntPtr PR2, out System.Boolean P_IsUsed_2, ref System.Boolean P3, ref System.Boolean P4 )
	{
		AudioLab.AudioBuffer tmp_P2 = new AudioLab.AudioBuffer( P2 );
		((_TALAudioBufferGenEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, ref tmp_P2, ref P3, ref P4 );
		// The native side gets whichever buffer the handler left in OutBuffer, which may differ
		// from the incoming P2.
		PR2 = tmp_P2.GetDelphiProxy().GetInstance();
		P_IsUsed_2 = false;
	}
	
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	
	protected override void AddReffInt( System.IntPtr aHandle )
	{
	
		// Registration happens at most once: a later call returns while a delegate exists, and a
		// zero handle registers nothing, leaving m_Delegate null so a later call can still
		// register.
		if( m_Delegate != null )
			return;			
		if( aHandle == System.IntPtr.Zero )
			return;

		m_Delegate = new CallbackDelegateType( StaticDispatch );

		System.IntPtr LV_Instance = System.IntPtr.Zero;
		LV_Instance = (System.IntPtr)GCHandle;
		
		RegisterDelegate( aHandle, m_Delegate, LV_Instance );
		
	}

}

}
