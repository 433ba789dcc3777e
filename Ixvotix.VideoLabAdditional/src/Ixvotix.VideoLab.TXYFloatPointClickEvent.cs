/*
 * Bridges a native click callback to a managed handler that receives FloatPointClickEventArgs.
 * AddReffInt builds one delegate around StaticDispatch and registers it, passing this handler's
 * GCHandle as the instance pointer. The native side calls StaticDispatch, which recovers the
 * handler from that pointer and forwards to Dispatch. Dispatch wraps the button, shift state and
 * point, then invokes mCallBack with mOwner as sender.
 */
using System;
using Vcl;
using System.Drawing;

namespace Ixvotix.VideoLab
{
    public abstract class _TXYFloatPointClickEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.VideoLab.FloatPointClickEvent>
	{
		protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Vcl.MouseButton P2, Vcl.ShiftState P3, System.Drawing.PointF P4 );
						
		// fields
    	private CallbackDelegateType m_Delegate;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType  aDelegate, System.IntPtr aInstance );

		public _TXYFloatPointClickEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

        void Dispatch( object P1, Vcl.MouseButton P2, Vcl.ShiftState P3, System.Drawing.PointF P4 )
		{                                   
			mCallBack( ( object ) mOwner, ( FloatPointClickEventArgs )( new FloatPointClickEventArgs( ( Vcl.MouseButton ) P2, ( Vcl.ShiftState ) P3, ( System.Drawing.PointF ) P4 )) );
		}	    

        /// <summary>
        /// Static, so the registered delegate has no managed target; the instance pointer is
        /// resolved back to its handler on every call.
        /// </summary>
        static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Vcl.MouseButton P2, Vcl.ShiftState P3, System.Drawing.PointF P4 )
        {
			 (( _TXYFloatPointClickEvent_EventHandler_ ) ( System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target )).Dispatch( P1, P2, P3, P4);
		}		

		protected override void IntClearDelegate() { m_Delegate = null; }

        protected override void AddReffInt( IntPtr aHandle )
        {
			 // Registers only when no delegate is held and never for a zero handle. After
			 // IntClearDelegate drops the delegate, the next call registers a fresh one.
			 if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			 {
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				IntPtr instanceHandle = ( System.IntPtr )( GCHandle );
				RegisterDelegate( aHandle, m_Delegate, instanceHandle );
			}
        }
    }

}
