/*
 * Declares two handlers: SetApplicationExtHandle with plain EventArgs, and WarningEvent with
 * WarningEventArgs.
 */
using System;


namespace Ixvotix.SignalLab
{
	public delegate void SetApplicationExtHandle( object Sender, EventArgs Args );
	public delegate void WarningEvent( object Sender, WarningEventArgs Args );
}
