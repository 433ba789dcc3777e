/*
 * Relays a native key callback to a standard Windows Forms KeyEventHandler, with the owner as
 * sender. AddReff stores the handler and registers the handle and event name with the base class.
 */
using System;

using System.Windows.Forms;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _KeyEventHandler_ : _KeyEventHandlerBase_
	{
		protected KeyEventHandler			mCallBack	= null;

		public	_KeyEventHandler_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// The key code P2 is translated by ConvertVclKey and cast to Keys, and P3 is not used.
		/// </summary>
		public override void Delegate( int P1, ref ushort P2, byte P3 )
		{
			KeyEventArgs LArgs = new KeyEventArgs((Keys) Vcl.Native.Access.ConvertVclKey(P2));
			mCallBack( mOwner, LArgs );
		}

		public void		AddReff( int aHandle, string aEventName, KeyEventHandler aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, KeyEventHandler aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, KeyEventHandler aDelegate )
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
