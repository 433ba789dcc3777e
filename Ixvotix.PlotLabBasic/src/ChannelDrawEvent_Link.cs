/*
 * Declares the handler signature for channel draw events, taking a sender and
 * ChannelDrawEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ChannelDrawEvent( object Sender, ChannelDrawEventArgs Args );
}
