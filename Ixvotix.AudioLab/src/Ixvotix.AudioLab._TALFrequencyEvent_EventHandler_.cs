/*
 * Bridges a native frequency callback to a managed FrequencyEvent: AddReffInt registers one static
 * callback per handler with the handler's GCHandle as instance pointer, and StaticDispatch uses
 * that pointer to find the handler and raise the callback with new FrequencyEventArgs.
 */
namespace Ixvotix.AudioLab
{
using System;
using System.Runtime.InteropServices;

public abstract class _TALFrequencyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<  FrequencyEvent >
{
	private CallbackDelegateType m_Delegate;
	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TALFrequencyEvent_EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	private void Dispatch( object P1, Int32 P2, Double P3, Double P4  )
	{
		mCallBack( mOwner, new  FrequencyEventArgs( P2,  P3,  P4 ));

	}

	private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int32 P2, Double P3, Double P4 )
	{
		((_TALFrequencyEvent_EventHandler_) GCHandle.FromIntPtr( __Instance__ ).Target )
			.Dispatch( P1, P2, P3, P4 );

	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Registers at most once until IntClearDelegate resets m_Delegate, and never with a zero
	/// handle; the field keeps the delegate reachable while native code holds it.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
		{
			m_Delegate = new  CallbackDelegateType ( StaticDispatch );
			var GCHand = GCHandle;
			RegisterDelegate( aHandle, m_Delegate, (IntPtr)GCHand );
		}

	}



	protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Int32 P2, Double P3, Double P4 );
}
} // Ixvotix
