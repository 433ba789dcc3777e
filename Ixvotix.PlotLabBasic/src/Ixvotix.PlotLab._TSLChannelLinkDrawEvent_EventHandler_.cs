/*
 * Bridges a native channel-link draw callback to a managed ChannelLinkDrawEvent. AddReffInt
 * registers StaticDispatch once a handle exists, and StaticDispatch resolves this handler from the
 * GCHandle passed as __Instance__.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLChannelLinkDrawEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ChannelLinkDrawEvent>
	{
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			IntPtr P2,
			bool P3,
			ref bool P4);

		private CallbackDelegateType m_Delegate;

		public _TSLChannelLinkDrawEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}

		private void Dispatch( Object P1, Vcl.VclCanvas P2, bool P3, ref bool P4)
		{
			// The flag's incoming value is what handlers see first in DefaultDraw.
			Ixvotix.PlotLab.ChannelLinkDrawEventArgs aArgs = new Ixvotix.PlotLab.ChannelLinkDrawEventArgs( P2, P3, P4 );
			mCallBack( mOwner, aArgs );
			// Writing DefaultDraw back into the ref parameter is what returns the handler's choice
			// to native code.
			P4 = aArgs.DefaultDraw;
		}

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		private static void StaticDispatch( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			IntPtr P2,
			bool P3,
			ref bool P4)
		{
			((_TSLChannelLinkDrawEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, new Vcl.VclCanvas( P2 ), P3, ref P4 );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					// Created only once per registration; the field keeps the delegate reachable
					// while native code holds it.
					m_Delegate = new CallbackDelegateType( StaticDispatch );
					IntPtr aInstance = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, aInstance );
				}
		}
	}
}
