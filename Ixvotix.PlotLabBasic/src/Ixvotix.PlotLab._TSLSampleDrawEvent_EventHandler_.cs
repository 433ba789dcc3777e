/*
 * Bridges a native per-sample draw callback to a managed SampleDrawEvent. StaticDispatch finds
 * this handler through the GCHandle in __Instance__ and wraps the canvas pointer in a
 * Vcl.VclCanvas. Dispatch then builds SampleDrawEventArgs for the owner's callback. AddReffInt
 * registers the delegate only once, and only for a non-zero handle.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLSampleDrawEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<SampleDrawEvent>
	{
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3,
			IntPtr P4,
			bool P5,
			ref bool P6);

		private CallbackDelegateType m_Delegate;

		public _TSLSampleDrawEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}

		private void Dispatch( Object P1, double P2, double P3, Vcl.VclCanvas P4, bool P5, ref bool P6)
		{
			Ixvotix.PlotLab.SampleDrawEventArgs aArgs = new Ixvotix.PlotLab.SampleDrawEventArgs( P2, P3, P4, P5, P6 );
			mCallBack( mOwner, aArgs );
			// Copying DefaultDraw into the ref flag returns the handler's decision to native code;
			// if no handler changes it, the incoming value goes back unchanged.
			P6 = aArgs.DefaultDraw;
		}

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		private static void StaticDispatch( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3,
			IntPtr P4,
			bool P5,
			ref bool P6)
		{
			((_TSLSampleDrawEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, P2, P3, new Vcl.VclCanvas( P4 ), P5, ref P6 );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch );
					// The handler's own GCHandle becomes the instance pointer that native code
					// hands back to StaticDispatch.
					IntPtr aInstance = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, aInstance );
				}
		}
	}
}
