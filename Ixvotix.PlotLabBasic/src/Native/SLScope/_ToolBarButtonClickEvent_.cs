/*
 * Bridges a native toolbar-button-click callback to a ToolBarButtonClickEvent handler and passes
 * the handler's Handled decision back to the caller.
 */
using System;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _ToolBarButtonClickEvent_ : Ixvotix.PlotLab.Native.SLScope._ToolBarButtonClickEventBase_
	{
		new protected Ixvotix.PlotLab.ToolBarButtonClickEvent mCallBack;

		public _ToolBarButtonClickEvent_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// P1 is not used. P2 seeds Handled, and after the handler runs P2 is overwritten with
		/// Handled, so an incoming false that the handler sets to true reaches the caller as true.
		/// </summary>
		public override void Delegate( int P1, ref bool P2 )
		{
            Ixvotix.PlotLab.ToolBarButtonClickEventArgs EventArgs = new Ixvotix.PlotLab.ToolBarButtonClickEventArgs( P2 );
			mCallBack( mOwner, EventArgs );
			P2 = EventArgs.Handled;
		}

		public void AddReff( int aHandle, string aEventName, Ixvotix.PlotLab.ToolBarButtonClickEvent aDelegate )
		{
			mCallBack = aDelegate;
			AddReffInt( aHandle, aEventName );
		}

		public void RemoveReff( int aHandle, string aEventName, Ixvotix.PlotLab.ToolBarButtonClickEvent aDelegate )
		{
			if( aDelegate == null )
				ClearReff( aHandle, aEventName );
		}

		public void CheckReff( int aHandle, string aEventName, Ixvotix.PlotLab.ToolBarButtonClickEvent aDelegate )
		{
			if( ( aDelegate != null ) && ( aDelegate.GetInvocationList().GetLength( 0 ) != 0 ) )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
	}
}
