/*
 * Carries a caption string from a native callback into a managed TextCaptionEvent. StaticDispatch
 * turns the instance pointer back into its handler through GCHandle.FromIntPtr, and Dispatch
 * raises mCallBack with the string wrapped in TextCaptionEventArgs. AddReffInt builds the callback
 * delegate and hands it to RegisterDelegate with this handler's GCHandle as the instance.
 * IntClearDelegate drops it, so the next AddReffInt registers anew.
 */
using System;

namespace Ixvotix.BasicLab
{
public class TextCaptionEventArgs : System.EventArgs
{
    private System.String _m_Text;
    public System.String Text { get { return this._m_Text; } }

	public TextCaptionEventArgs( System.String _a_Text ) 
	{
		this._m_Text = _a_Text;
	}
}
}

namespace Ixvotix.BasicLab
{
#pragma warning disable 0169
public abstract class _TSLTextCaptionEvent_EventHandler_: Vcl._VCLBasicEventHandler_< TextCaptionEvent >
{
    /// <summary>
    /// Holds the registered callback; null means the next AddReffInt creates and registers a new
    /// one.
    /// </summary>
    private CallbackDelegateType m_Delegate;

	public _TSLTextCaptionEvent_EventHandler_( System.Object aOwner ) : base( aOwner )
	{
	}

	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr )] System.String P2 );

	private void Dispatch( System.Object P1, System.String P2 )
	{
        // The native P1 is ignored; the sender passed on is mOwner.
        this.mCallBack(mOwner, new Ixvotix.BasicLab.TextCaptionEventArgs(P2));
	}

	private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr )] System.String P2 )
	{
		(( _TSLTextCaptionEvent_EventHandler_ )System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( (System.Object)P1, P2 ); 
	}

	protected override void IntClearDelegate()
	{
		this.m_Delegate = null;
	}

	protected override void AddReffInt(System.IntPtr aHandle)
	{
		// Registers only while no delegate is held, and never for a zero handle.
		if( this.m_Delegate == null && aHandle != System.IntPtr.Zero )
		{
			this.m_Delegate = new CallbackDelegateType(StaticDispatch);
			System.IntPtr VCLHandle = ( System.IntPtr ) GCHandle;
			this.RegisterDelegate( aHandle, this.m_Delegate, VCLHandle );
		}
	}

	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
}
public delegate void TextCaptionEvent( System.Object Sender, TextCaptionEventArgs Args );
#pragma warning restore 0169
}
