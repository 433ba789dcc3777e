/*
 * Declares the handler signature for handled mouse events, taking a sender and
 * HandledMouseEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void HandledMouseEvent( object Sender, HandledMouseEventArgs Args );
}
