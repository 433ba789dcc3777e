/*
 * Wraps a NormalizedLines list in event arguments and bridges the native line-notification
 * callback to the managed event. AddReffInt registers StaticDispatch together with the handler's
 * GCHandle pointer. When the native side calls back, StaticDispatch recovers the handler from that
 * pointer, wraps the Lines pointer, and Dispatch calls mCallBack with mOwner as sender.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using Vcl;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	public class NormalizedLinesNotifyEventArgs : EventArgs
	{
		NormalizedLines _m_Lines;
		public NormalizedLines Lines { get { return _m_Lines; } }
		public NormalizedLinesNotifyEventArgs( NormalizedLines _a_Lines )
		{
			_m_Lines = _a_Lines;
		}
	}

	public abstract class _TVLNormalizedLinesNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.VisionLab.NormalizedLinesNotifyEvent>
	{
		public _TVLNormalizedLinesNotifyEvent_EventHandler_( System.Object aOwner ) : base( aOwner ) {}
		/// <summary>
		/// Sender is not used; handlers always see mOwner as the sender.
		/// </summary>
		private void Dispatch( System.Object Sender, Ixvotix.VisionLab.NormalizedLines Lines )
		{
			mCallBack( mOwner, new Ixvotix.VisionLab.NormalizedLinesNotifyEventArgs( Lines ) );
		}
		/// <summary>
		/// The native Sender pointer is passed to Dispatch as an object parameter, which is then
		/// ignored.
		/// </summary>
		private static void StaticDispatch( IntPtr __Instance__, IntPtr Sender, IntPtr Lines )
		{																						
			((_TVLNormalizedLinesNotifyEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)) .Dispatch( Sender, new Ixvotix.VisionLab.NormalizedLines(Lines) );
		}

		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr Sender, IntPtr Lines );
		/// <summary>
		/// Holds the marshalled delegate so it stays alive while registered; null means not yet
		/// registered.
		/// </summary>
		CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( IntPtr aHandle )
		{			
			// Unlike the handlers that have no data, this one also requires an attached managed
			// callback, so no native registration happens until someone subscribes.
			if( ( mCallBack != null ) && ( aHandle != IntPtr.Zero ) )
				if( m_Delegate == null )
				{
					m_Delegate = StaticDispatch;
					IntPtr __Instance__ = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, __Instance__ );
					return;
				};
		}
		
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
	}
}
