/*
 * Declares the ProgressEvent handler, which receives ProgressEventArgs.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;


namespace Ixvotix.SignalLab
{
	public delegate void ProgressEvent( object Sender, ProgressEventArgs Args );
}
