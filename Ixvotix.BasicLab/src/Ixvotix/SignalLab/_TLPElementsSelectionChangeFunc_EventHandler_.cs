/*
 * Bridges a native callback to an ElementsSelectionChangeFunc. AddReffInt hands the native side a
 * static function plus this object's GC handle. StaticDispatch turns that handle back into the
 * object and calls mCallBack with mOwner and a new EventArgs.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;

#region Ixvotix.SignalLab._TLPElementsSelectionChangeFunc_EventHandler__

namespace Ixvotix.SignalLab
{
public abstract class _TLPElementsSelectionChangeFunc_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.SignalLab.ElementsSelectionChangeFunc>
{
	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__ );
	protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance ); 
	/// <summary>
	/// Kept in a field so the delegate stays reachable while native code holds its function
	/// pointer. Null means it is not registered yet.
	/// </summary>
	CallbackDelegateType m_Delegate;
	public _TLPElementsSelectionChangeFunc_EventHandler_( object aOwner ) : base( aOwner )
	{
	}
	void Dispatch()
	{
		mCallBack( mOwner, new System.EventArgs() );
	}
	static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__ )
	{
		GCHandle pinned = ( GCHandle )__Instance__;
		( ( _TLPElementsSelectionChangeFunc_EventHandler_ )( pinned.Target )).Dispatch();
	}
	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}
	protected override void AddReffInt( System.IntPtr aHandle )
	{
		// Registers at most once until IntClearDelegate resets the field, and never for a zero
		// handle.
		if(( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ))
		{
			m_Delegate = StaticDispatch;
			System.IntPtr nyinstance = ( System.IntPtr )GCHandle;
			RegisterDelegate( aHandle, m_Delegate, nyinstance );
		}
	}
} //class Ixvotix.SignalLab._TLPElementsSelectionChangeFunc_EventHandler_
}
#endregion // Class Ixvotix.SignalLab._TLPElementsSelectionChangeFunc_EventHandler_
