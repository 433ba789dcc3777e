/*
 * Declares the handler signature for channel link draw events, taking a sender and
 * ChannelLinkDrawEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ChannelLinkDrawEvent( object Sender, ChannelLinkDrawEventArgs Args );
}
