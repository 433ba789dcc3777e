/*
 * Relays a native mouse-move callback to a Windows Forms MouseEventHandler, with the owner as
 * sender. AddReff stores the handler and registers the handle and event name. RemoveReff clears
 * only when passed null.
 */
using System;

using System.Windows.Forms;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _MouseMoveEventHandler_ : _MouseMoveEventHandlerBase_
	{
		protected MouseEventHandler			mCallBack	= null;

		public	_MouseMoveEventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Only P3 and P4 become the X and Y of the args, with no button set; P1 and P2 are not
		/// used.
		/// </summary>
		public override void Delegate( int P1, byte P2, int P3, int P4 )
		{
			MouseEventArgs LArgs = new MouseEventArgs(MouseButtons.None, 1, P3, P4, 1);
			mCallBack( mOwner, LArgs );
		}

		public void		AddReff( int aHandle, string aEventName, MouseEventHandler aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, MouseEventHandler aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, MouseEventHandler aDelegate )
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
