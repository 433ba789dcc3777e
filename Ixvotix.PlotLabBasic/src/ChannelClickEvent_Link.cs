/*
 * Declares the handler signature for channel click events, taking a sender and
 * ChannelClickEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ChannelClickEvent( object Sender, ChannelClickEventArgs Args );
}
