/*
 * Turns a native callback that passes a wide-character string into the managed OnRawCaptionData
 * event. AddReffInt registers StaticDispatch with this handler's GCHandle as the instance pointer.
 * Each callback resolves that pointer back to the handler, and Dispatch wraps the text in
 * OnRawCaptionDataArgs with the owner as sender.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.VideoLab
{
	public class OnRawCaptionDataArgs : System.EventArgs
	{
		string	_m_Value;
		public string Value
		{
			get { return _m_Value; }
		}

		public OnRawCaptionDataArgs( string _a_Value )
		{
			_m_Value = _a_Value;
		}
	}

	public delegate void OnRawCaptionData( object Sender, OnRawCaptionDataArgs Args );

	public abstract class _TVLOnRawCaptionData_EventHandler_ : Vcl._VCLBasicEventHandler_<OnRawCaptionData>
	{
		protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2);

    	protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

		CallbackDelegateType	m_Delegate;

		public _TVLOnRawCaptionData_EventHandler_(Object aOwner) : base(aOwner)
		{
		}

		void Dispatch( Object P1, string P2 )
		{
			mCallBack( mOwner, new OnRawCaptionDataArgs( P2 ));
		}

		/// <summary>
		/// The string arrives marshalled as LPWStr; the first pointer and P1 never reach the event
		/// args.
		/// </summary>
		static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2 )
		{
 			((_TVLOnRawCaptionData_EventHandler_)(GCHandle.FromIntPtr( __Instance__ ).Target))
				.Dispatch( P1, P2 );
		}
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
    		// Registers only for a nonzero handle, and only while no delegate is stored, so
    		// repeated calls while registered do nothing.
    		if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
			{
	 			m_Delegate = StaticDispatch;
				System.IntPtr _Instance = ((System.IntPtr)GCHandle);
				RegisterDelegate( aHandle, m_Delegate, _Instance );
			}
		}
	}
}
