/*
 * Turns a native callback that passes a time as an OLE Automation date into a DateTimeNotify event
 * carrying DateTimeNotifyArgs; AddReffInt registers the static callback, and StaticDispatch routes
 * each call back to its handler.
 */
#pragma warning disable 1591
using System;

namespace Ixvotix.TimingLab
{

public class DateTimeNotifyArgs : EventArgs
{
	DateTime	_m_ATime;
	public DateTime Time { get { return _m_ATime; } }

	public DateTimeNotifyArgs( DateTime _a_ATime ) { _m_ATime = _a_ATime; }
}

public abstract class _TTLDateTimeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DateTimeNotify>
{
	protected	delegate	void		CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2 );
	/// <summary>
	/// Holding the delegate in a field keeps it reachable while registered.
	/// </summary>
	CallbackDelegateType	m_Delegate = null;

	protected	abstract	void	RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TTLDateTimeNotify_EventHandler_( object aOwner ) : base( aOwner ) {}

	void Dispatch( Object P1, DateTime P2 )
	{
		mCallBack( mOwner, new DateTimeNotifyArgs( P2 ));
	}

	/// <summary>
	/// Recovers the handler from the GCHandle in __Instance__; P2 of 0.5 becomes noon, 30 December
	/// 1899.
	/// </summary>
	static private void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Double P2 )
	{ 
		( (_TTLDateTimeNotify_EventHandler_)( System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target )).Dispatch( P1, DateTime.FromOADate( P2 )); 
	}

	protected override void	IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected override void AddReffInt( IntPtr aHandle )
	{
		// Registers once per nonzero handle; IntClearDelegate allows registering again.
		if(( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
		{
			m_Delegate = StaticDispatch;
			IntPtr thisHandle = (IntPtr)GCHandle;

			RegisterDelegate( aHandle, m_Delegate, thisHandle );
		}
	}
}

public delegate void DateTimeNotify( object Sender, DateTimeNotifyArgs Args );

}
