/*
 * Carries a Contours result to managed handlers and bridges a native contours callback to them.
 * When a non-zero native handle is first added, the handler registers a delegate to a static entry
 * point together with a GCHandle pointer. Each native call resolves that pointer back to the
 * handler, wraps the second argument in Contours and invokes the owner's callback with
 * ContoursEventArgs.
 */
#pragma warning disable 109

using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VisionLab;
namespace Ixvotix.VisionLab
{
public class ContoursEventArgs : EventArgs
{
	private Contours _m_Contours;
	public Contours Contours
	{
		get
		{
			return _m_Contours;
		}
	}

	public ContoursEventArgs( Contours _a_Contours )
	{
		_m_Contours = _a_Contours;
	}

} // Event Arguments

public abstract class _TVLContoursEvent_EventHandler_ : _VCLBasicEventHandler_<ContoursEvent>
{
	protected delegate void CallbackDelegateType(IntPtr __Instance__, IntPtr P1, IntPtr P2);
	private CallbackDelegateType m_Delegate;

	protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

	public _TVLContoursEvent_EventHandler_( Object aOwner ) : base( aOwner )
	{

	}

	private void Dispatch( Object P1, Contours P2 ) { mCallBack( this.mOwner, new ContoursEventArgs( P2 ) ); }

	private static void StaticDispatch( IntPtr __Instance__, IntPtr P1, IntPtr P2 )
	{
		((_TVLContoursEvent_EventHandler_)(GCHandle.FromIntPtr(__Instance__).Target)).Dispatch( (Object)P1, new Contours( P2 ) );
	}
	 
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	/// <summary>
	/// Registers only while no delegate is held, so repeated calls register once; after
	/// IntClearDelegate the next non-zero handle registers again.
	/// </summary>
	protected override void AddReffInt( IntPtr aHandle )
	{
		if( m_Delegate == null && aHandle != System.IntPtr.Zero )
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			IntPtr hInstance = (IntPtr) GCHandle;
			RegisterDelegate( aHandle, m_Delegate, hInstance );
		}
	}
}
}
