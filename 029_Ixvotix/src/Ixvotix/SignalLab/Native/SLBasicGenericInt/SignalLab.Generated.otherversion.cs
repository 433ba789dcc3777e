// Event-handler wrappers of the other (D16) version, kept out of the build (see README): nothing calls them,
// and their bases (_EventHandlerBase_, _StartNotifyBase_, ...) with their native registration do not exist.
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.SignalLab.Native.SLBasicGenericInt
{
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
}

namespace Ixvotix.SignalLab.Native.SLBasicGenericFilter
{
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLBasicGenericFilter

namespace Ixvotix.SignalLab.Native.ULBasicControl
{
public class _KeyEventHandler_ : _KeyEventHandlerBase_
{
	protected System.Windows.Forms.KeyEventHandler mCallBack;

	public _KeyEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, ref System.UInt16 P2, System.Byte P3)
	{
		mCallBack( mOwner, new System.Windows.Forms.KeyEventArgs( Vcl.Native.Access.ConvertVclKey( P2 ) ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.KeyEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _KeyPressEventHandler_ : _KeyPressEventHandlerBase_
{
	protected System.Windows.Forms.KeyPressEventHandler mCallBack;

	public _KeyPressEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, ref System.SByte P2)
	{
		mCallBack( mOwner, new System.Windows.Forms.KeyPressEventArgs( (Char)( P2 ) ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.KeyPressEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _MouseEventHandler_ : _MouseEventHandlerBase_
{
	protected System.Windows.Forms.MouseEventHandler mCallBack;

	public _MouseEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Int32 P2, System.Byte P3, System.Int32 P4, System.Int32 P5)
	{
		mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( Vcl.Native.Access.ConvertMouseButtons( P2 ), 1, P4, P5, 1 ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _MouseMoveEventHandler_ : _MouseMoveEventHandlerBase_
{
	protected System.Windows.Forms.MouseEventHandler mCallBack;

	public _MouseMoveEventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Byte P2, System.Int32 P3, System.Int32 P4)
	{
		mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( System.Windows.Forms.MouseButtons.None, 1, P3, P4, 1 ) );
	}

	public void AddReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.ULBasicControl

namespace Ixvotix.SignalLab.Native.LPControl
{
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.LPControl

namespace Ixvotix.SignalLab.Native.SLCommonGen
{
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLCommonGen

namespace Ixvotix.SignalLab.Native.SLBasicGenericComplex
{
public class _EventHandler_ : _EventHandlerBase_
{
	protected System.EventHandler mCallBack;

	public _EventHandler_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1)
	{
		mCallBack( mOwner, new System.EventArgs( ) );
	}

	public void AddReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, System.EventHandler aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
public class _StartNotify_ : _StartNotifyBase_
{
	protected Ixvotix.SignalLab.StartNotify mCallBack;

	public _StartNotify_( object aOwner ) : base( aOwner )
	{
	}

	public override void Delegate(System.Int32 P1, System.Double P2)
	{
		Ixvotix.SignalLab.StartNotifyArgs iEventArgs = new Ixvotix.SignalLab.StartNotifyArgs( P2 ); mCallBack( mOwner, iEventArgs );
	}

	public void AddReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		mCallBack = aDelegate;
		AddReffInt( aHandle, aEventName );
	}

	public void RemoveReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate == null )
			ClearReff( aHandle, aEventName );
	}

	public void CheckReff( int aHandle, String aEventName, Ixvotix.SignalLab.StartNotify aDelegate )
	{
		if( aDelegate != null )
			if( aDelegate.GetInvocationList().GetLength( 0 ) > 0 ) {
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
	}

}
} // Ixvotix.SignalLab.Native.SLBasicGenericComplex
