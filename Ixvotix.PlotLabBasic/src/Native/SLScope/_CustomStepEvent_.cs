/*
 * Relays a native custom-step callback to a managed CustomStepEvent handler, letting the handler
 * change the step size and whether it is drawn. AddReff stores the handler and registers it, and
 * it must run before Delegate.
 */
using System;


namespace Ixvotix.PlotLab.Native.SLScope
{
	public class _CustomStepEvent_ : _CustomStepEventBase_
	{
		protected CustomStepEvent			mCallBack	= null;

		public	_CustomStepEvent_( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// P3 and P4 go in as the current step and draw flag, and after the handler runs, Step and
		/// Draw are copied back through the ref parameters.
		/// </summary>
		public override void Delegate( int P1, double P2, ref double P3, ref bool P4 )
		{
			CustomStepEventArgs LArgs = new CustomStepEventArgs( P2, P3, P4 );
			mCallBack( mOwner, LArgs );
			P3 = LArgs.Step;
			P4 = LArgs.Draw;
		}

		public void		AddReff( int aHandle, string aEventName, CustomStepEvent aDelegate )
		{
			mCallBack	= aDelegate;
			base.AddReffInt( aHandle, aEventName );
		}

		public void		RemoveReff( int aHandle, string aEventName, CustomStepEvent aDelegate )
		{
			if( aDelegate == null )
				base.ClearReff( aHandle, aEventName );
		}

		public void		CheckReff( int aHandle, string aEventName, CustomStepEvent aDelegate )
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
