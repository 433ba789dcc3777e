/*
 * Routes a native lookup keyed by a wide-string stream type ID to the managed event and returns
 * three values. Dispatch seeds TOWGetStreamThicknessColorFromIDNotifyArgs with the incoming color,
 * thickness and flag and runs mCallBack with mOwner. It then copies Color, Thickness and Result
 * back through the ref parameters.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWGetStreamThicknessColorFromIDNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, string P2, ref int P3, ref float P4, ref bool P5 )
		{
			TOWGetStreamThicknessColorFromIDNotifyArgs Args = new TOWGetStreamThicknessColorFromIDNotifyArgs( P2, P3, P4, P5 );
			mCallBack( mOwner, Args );
			// All three values are copied back even if unchanged. For example, a handler that sets
			// only Color to 255 still returns the original thickness and flag.
			P3 = Args.Color;
			P4 = Args.Thickness;
			P5 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2, ref int P3, ref float P4, ref bool P5 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2, ref int P3, ref float P4, ref bool P5 ) 
		{ 
            // Only the string ID arrives by value; the other three are references that Dispatch
            // updates in place.
            _TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_ EventHandler = (_TNETOWGetStreamThicknessColorFromIDNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3, ref P4, ref P5 ); 
		}

}
}
