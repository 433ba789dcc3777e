/*
 * Declares the StartNotify handler, which receives StartNotifyArgs.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	public delegate void StartNotify( object Sender, StartNotifyArgs Args );
}
