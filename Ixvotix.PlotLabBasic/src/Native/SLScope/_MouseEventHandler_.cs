/*
 * Bridges a native mouse callback to a WinForms MouseEventHandler, registering and clearing it by
 * handle and event name.
 */
using System;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _MouseEventHandler_ : Ixvotix.PlotLab.Native.SLScope._MouseEventHandlerBase_
	{
		new protected System.Windows.Forms.MouseEventHandler mCallBack;

		public _MouseEventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// P2 is converted to MouseButtons, and P4 and P5 become X and Y; P1 and P3 are not used,
		/// and the click count and wheel delta are both fixed at 1.
		/// </summary>
		public override void Delegate( int P1, int P2, byte P3, int P4, int P5 )
		{
			mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( Vcl.Native.Access.ConvertMouseButtons( P2 ), 1, P4, P5, 1 ) );
		}

		public void AddReff( int aHandle, string aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, System.Windows.Forms.MouseEventHandler aDelegate )
		{
			// Re-registration happens only when a handler is attached: the old entry is cleared
			// first, then AddReff stores the delegate and registers it again.
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
