/*
 * Declares the SignalProgressEvent handler, which receives SignalProgressEventArgs.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;


namespace Ixvotix.SignalLab
{
	public delegate void SignalProgressEvent( object Sender, SignalProgressEventArgs Args );
}
