/*
 * Relays a native key-press callback to a Windows Forms KeyPressEventHandler, with the owner as
 * sender. AddReff stores the handler and registers it. CheckReff clears and re-registers a
 * non-null handler.
 */
using System;

using System.Windows.Forms;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _KeyPressEventHandler_ : _KeyPressEventHandlerBase_
	{
		protected KeyPressEventHandler			mCallBack	= null;

		public	_KeyPressEventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// The signed byte P2 is cast straight to char and sign-extended, so negative values become
		/// high chars; for example, -1 becomes U+FFFF and -128 becomes U+FF80.
		/// </summary>
		public override void Delegate( int P1, ref sbyte P2 )
		{
			KeyPressEventArgs LArgs = new KeyPressEventArgs((char) P2);
			mCallBack( mOwner, LArgs );
		}

		public void		AddReff( int aHandle, string aEventName, KeyPressEventHandler aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, KeyPressEventHandler aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, KeyPressEventHandler aDelegate )
		{
			if( aDelegate != null )
			{
				if( aDelegate.GetInvocationList().GetLength(0) > 0 )
				{
					base.ClearReff( aHandle, aEventName );
					AddReff( aHandle, aEventName, aDelegate );
				}
			}
		}
	}

}
