/*
 * Carries native handled-mouse callbacks to managed HandledMouseEvent handlers and sends the
 * Handled result back through the ref argument.
 */
using System;
using Vcl;
namespace Ixvotix.PlotLab
{
	public abstract class _TPLHandledMouseEvent_EventHandler_ : _VCLBasicEventHandler_<Ixvotix.PlotLab.HandledMouseEvent>
	{
		/// <summary>
		/// Kept in a field so the delegate given to native code stays reachable while it is
		/// registered.
		/// </summary>
		private CallbackDelegateType m_Delegate;

		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, System.IntPtr P1, global::Vcl.MouseButton P2, global::Vcl.ShiftState P3, int P4, int P5, ref bool P6);
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
		public _TPLHandledMouseEvent_EventHandler_(object aOwner) : base(aOwner) {}

		private void Dispatch(object P1, global::Vcl.MouseButton P2, global::Vcl.ShiftState P3, int P4, int P5, ref bool P6) {
			// P6 seeds Handled, and its final value is written back so native code sees it.
			Ixvotix.PlotLab.HandledMouseEventArgs args = new Ixvotix.PlotLab.HandledMouseEventArgs(P2, P3, P4, P5, P6);
			mCallBack(mOwner, args);
			P6 = args.Handled;
		}

		/// <summary>
		/// Native code passes back the GCHandle pointer registered in AddReffInt, and the handler
		/// object is recovered from it.
		/// </summary>
		private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, System.IntPtr P1, global::Vcl.MouseButton P2, global::Vcl.ShiftState P3, int P4, int P5, ref bool P6) {
			((_TPLHandledMouseEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch(P1, P2, P3, P4, P5, ref P6);
		}

		protected override void IntClearDelegate()
		{
		    m_Delegate = null;
		}

		protected override void AddReffInt(System.IntPtr aHandle)
		{
			// Registers at most once until IntClearDelegate resets the field, and never with a
			// zero handle.
			if( m_Delegate != null )
				return;

			if( aHandle == System.IntPtr.Zero )
				return;

			m_Delegate = StaticDispatch;
			System.IntPtr aInstance = (System.IntPtr)GCHandle;
			RegisterDelegate(aHandle, m_Delegate, aInstance);
		}
	}
}
