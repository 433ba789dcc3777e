/*
 * Bridges a native mouse-label callback to a managed CustomMouseLabelEvent, so a handler can
 * supply the axis label text for a mouse position. AddReffInt registers StaticDispatch once a
 * handle exists, as in the other event handlers.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public abstract class _TSLCustomMouseLabelEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CustomMouseLabelEvent>
	{
		protected delegate void CallbackDelegateType( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3,
			[MarshalAs(UnmanagedType.LPWStr)] string P4);

		private CallbackDelegateType m_Delegate;

		public _TSLCustomMouseLabelEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}

		private void Dispatch( Object P1, double P2, double P3, ref string P4)
		{
			Ixvotix.PlotLab.CustomMouseLabelEventArgs aArgs = new Ixvotix.PlotLab.CustomMouseLabelEventArgs( P2, P3, P4 );
			mCallBack( mOwner, aArgs );
			// The handler's label, replaced or not, is copied into the ref parameter so
			// StaticDispatch can forward it.
			P4 = aArgs.AxisLabel;
		}

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		private static void StaticDispatch( 
			IntPtr __Handler__Instance__,
			IntPtr __Instance__,
			IntPtr P1,
			double P2,
			double P3,
			[MarshalAs(UnmanagedType.LPWStr)] string P4)
		{
			((_TSLCustomMouseLabelEvent_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target)).Dispatch( P1, P2, P3, ref P4 );
			// The string arrives marshalled by value as LPWStr, so changing P4 alone does not
			// reach native memory. The label is therefore pushed back through a separate native
			// setter keyed by __Handler__Instance__. Example: native passes "X", the handler sets
			// "Time", and the setter receives "Time".
			Ixvotix.PlotLab.LocalImports.T_TSLCustomMouseLabelEvent_Callback_Instance.SLScope_o_T_TSLCustomMouseLabelEvent_Callback_Instance_o_VarSetter_o_AxisLabel( __Handler__Instance__, P4 );
		}

		protected override void IntClearDelegate() { m_Delegate = null; }
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					// The null check makes repeated calls do nothing until IntClearDelegate resets
					// the field.
					m_Delegate = new CallbackDelegateType( StaticDispatch );
					IntPtr aInstance = (IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, aInstance );
				}
		}
	}
}
