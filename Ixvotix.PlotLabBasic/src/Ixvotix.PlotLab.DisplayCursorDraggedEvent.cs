/*
 * Bridges a native cursor-dragged callback to a managed handler. AddReffInt registers
 * StaticDispatch once, with the handler's GCHandle as an IntPtr, and only when a non-zero handle
 * arrives and no delegate is held yet. StaticDispatch turns that pointer back into the handler.
 * Dispatch then calls mCallBack with the owner and the old and new positions. IntClearDelegate
 * allows registration again.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.PlotLab
{    
	public abstract class _TSLDisplayCursorDraggedEvent_EventHandler_ : _VCLBasicEventHandler_<DisplayCursorDraggedEvent>
	{
		public _TSLDisplayCursorDraggedEvent_EventHandler_( Object aOwner ): base( aOwner )
		{
		}

		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, RealPoint P2, RealPoint P3);

		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

		CallbackDelegateType m_Delegate = null;

        private void Dispatch(Object P1, RealPoint P2, RealPoint P3)
        { 
			mCallBack(mOwner, new DisplayCursorDraggedEventArgs(P2, P3)); 
		}

		private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, RealPoint P2, RealPoint P3)
		{
			((_TSLDisplayCursorDraggedEvent_EventHandler_)(GCHandle.FromIntPtr(__Instance__).Target)).Dispatch(P1, P2, P3);
		}

        protected override void IntClearDelegate()
        {
			m_Delegate = null;
		}

		protected override void AddReffInt(IntPtr aHandle)
		{
    		if( (m_Delegate == null) && (aHandle != IntPtr.Zero))
    		{
				// Held in a field so the delegate stays reachable while native code can still call
				// it.
				m_Delegate = StaticDispatch;
				IntPtr pointer = (IntPtr)GCHandle;
	            RegisterDelegate(aHandle, m_Delegate, pointer);
			}
		}
	}
}
