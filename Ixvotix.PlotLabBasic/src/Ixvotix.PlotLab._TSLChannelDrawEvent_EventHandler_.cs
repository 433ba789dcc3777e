/*
 * Bridges a native channel-draw callback to a managed ChannelDrawEvent. Once a native handle
 * exists, AddReffInt creates the callback delegate and hands it to the subclass's
 * RegisterDelegate, together with this handler's GCHandle as an IntPtr. Native code then calls
 * StaticDispatch, which recovers the handler and calls Dispatch. Dispatch wraps the data pointer
 * and size in ChannelDrawEventArgs and invokes the callback with the owner as sender.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLChannelDrawEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ChannelDrawEvent>
	{
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			int P2,
			IntPtr P3,
			int P4,
			bool P5);

		private CallbackDelegateType m_Delegate;

		public _TSLChannelDrawEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}

		private void Dispatch( Object P1, int P2, IntPtr P3, int P4, bool P5)
		{
			mCallBack( mOwner, new Ixvotix.PlotLab.ChannelDrawEventArgs( P2, P3, P4, P5 ) );
		}

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		private static void StaticDispatch( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			int P2,
			IntPtr P3,
			int P4,
			bool P5)
		{
			((_TSLChannelDrawEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, P2, P3, P4, P5 );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					// Keeping the delegate in a field holds it alive while native code may call
					// it. IntClearDelegate drops it, which lets the next AddReffInt register
					// again.
					m_Delegate = new CallbackDelegateType( StaticDispatch );
					IntPtr aInstance = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, aInstance );
				}
		}
	}
}
