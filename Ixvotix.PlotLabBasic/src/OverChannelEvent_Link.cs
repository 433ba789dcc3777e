/*
 * Declares the handler signature for over-channel events, taking a sender and
 * OverChannelEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void OverChannelEvent( object Sender, OverChannelEventArgs Args );
}
