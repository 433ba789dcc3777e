/*
 * Bridges a native marker-dragged callback to a managed ScopeMarkerDraggedEvent, passing the old
 * and new positions in ScopeMarkerDraggedEventArgs with the owner as sender. Nothing flows back to
 * native code.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLScopeMarkerDraggedEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<ScopeMarkerDraggedEvent>
	{
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3);

		private CallbackDelegateType m_Delegate;

		public _TSLScopeMarkerDraggedEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P1, the native sender pointer, is not used; mOwner is reported as sender instead.
		/// </summary>
		private void Dispatch( Object P1, double P2, double P3)
		{
			mCallBack( mOwner, new Ixvotix.PlotLab.ScopeMarkerDraggedEventArgs( P2, P3 ) );
		}

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		private static void StaticDispatch( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3)
		{
			((_TSLScopeMarkerDraggedEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, P2, P3 );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// Repeated calls do nothing until IntClearDelegate resets the field, and a zero handle
			// registers nothing.
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch );
					IntPtr aInstance = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, aInstance );
				}
		}
	}
}
