/*
 * Bridges a native marker-click callback to a managed DisplayMarkerClickEvent handler. A native
 * call lands in StaticDispatch, which recovers the handler object from a GCHandle passed as an
 * IntPtr and calls Dispatch. Dispatch wraps the arguments in DisplayMarkerClickEventArgs, invokes
 * the owner's callback and writes Handled back through the ref flag. Subclasses supply
 * RegisterDelegate to hand the callback to a specific native event.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLDisplayMarkerClickEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<DisplayMarkerClickEvent>  
	{
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		/// <summary>
		/// Keeps the callback delegate referenced while native code holds it; null means nothing is
		/// registered.
		/// </summary>
		CallbackDelegateType m_Delegate;
		// The delegate needed for dispatching into the VCL
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Int32 P2, System.Int32 P3, RealPoint P4, ref System.Boolean P5);

		public _TSLDisplayMarkerClickEvent_EventHandler_( System.Object aOwner ) : base( aOwner )
		{
		}
		
		// This is the actual handler of the event
		private void Dispatch(System.Object P1, System.Int32 P2, System.Int32 P3, RealPoint P4, ref System.Boolean P5)
		{
			DisplayMarkerClickEventArgs e = new DisplayMarkerClickEventArgs( P2, P3, P4, P5 );
			mCallBack( mOwner, e );
			// Writing back through ref lets the native caller see whether a handler marked the
			// click handled.
			P5 = e.Handled;
		}
	
	
			// This is the static method passed to the VCL for dispatching
		private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, System.Int32 P2, System.Int32 P3, RealPoint P4, ref System.Boolean P5)
		{
			System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );
			_TSLDisplayMarkerClickEvent_EventHandler_ __hook =  (_TSLDisplayMarkerClickEvent_EventHandler_)gch.Target;
			__hook.Dispatch( P1, P2, P3, P4, ref P5 );
		}
	
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		protected override void AddReffInt(IntPtr aHandle)
		{
			// Registers at most once, and only with a non-zero handle, passing the GCHandle so
			// StaticDispatch can find this object.
			if( (m_Delegate == null) && ( aHandle != IntPtr.Zero ) )
			{
				m_Delegate = new CallbackDelegateType ( StaticDispatch );
				IntPtr instance = (IntPtr) GCHandle;		
				RegisterDelegate( aHandle, m_Delegate, instance );
			}
		}
	}
}
