/*
 * Two abstract adapters turn native callbacks carrying doubles into calls on a managed event
 * callback. On AddReffInt with a nonzero handle and no delegate yet, each adapter wraps its static
 * StaticDispatch in a delegate and hands it, with this object's GCHandle as an instance pointer,
 * to the subclass's RegisterDelegate. When native code calls back, StaticDispatch turns that
 * pointer back into the handler, and Dispatch wraps the numbers in an args object, runs mCallBack
 * with the owner, and writes the result back through the ref parameter. IntClearDelegate drops the
 * delegate, so the next AddReffInt registers again.
 */
using System;

namespace Ixvotix
{
namespace IntelligenceLab
{
	public abstract class _TILAxonFunctionNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<AxonFunctionNotify>
	{
		/// <summary>
		/// A non-null value marks the callback as registered, and the field keeps the delegate
		/// referenced from managed code, since a native function pointer alone does not keep it
		/// from being collected.
		/// </summary>
		private CallbackDelegateType m_Delegate;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TILAxonFunctionNotify_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( object P1, ref double P2 )
		{
			AxonFunctionNotifyArgs args = new AxonFunctionNotifyArgs( P2 );
			mCallBack( mOwner, args );
			// Whatever the callback leaves in args.Value is copied back into the native caller's
			// variable, so if a handler sets Value to 0.62 the native side reads 0.62.
			P2 = args.Value;
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2 )
		{
			// __Instance__ is the pointer given at registration, so FromIntPtr recovers this
			// handler object; __Handler__Instance__ and P1 are not used for the lookup.
			_TILAxonFunctionNotify_EventHandler_ handler = (_TILAxonFunctionNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			handler.Dispatch( P1, ref P2 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			// With a zero handle there is no native object to register with, so nothing happens
			// and a later call with a real handle registers instead; a non-null delegate prevents
			// a second registration.
			if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr instance = (IntPtr)this.GCHandle;
				RegisterDelegate( aHandle, m_Delegate, instance );
			}
		}

		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, ref double P2 );
	}

	public abstract class _TILAxonDerivativeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<AxonDerivativeNotify>
	{
		private CallbackDelegateType m_Delegate;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		public _TILAxonDerivativeNotify_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		private void Dispatch( object P1, double P2, ref double P3 )
		{
			AxonDerivativeNotifyArgs args = new AxonDerivativeNotifyArgs( P2, P3 );
			mCallBack( mOwner, args );
			// Only the derivative is written back; P2 is passed in by value and is input only.
			P3 = args.Derivative;
		}

		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3 )
		{
			_TILAxonDerivativeNotify_EventHandler_ handler = (_TILAxonDerivativeNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			handler.Dispatch( P1, P2, ref P3 );
		}

		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		protected override void AddReffInt( IntPtr aHandle )
		{
			if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr instance = (IntPtr)this.GCHandle;
				RegisterDelegate( aHandle, m_Delegate, instance );
			}
		}

		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2, ref double P3 );
	}
}
}
