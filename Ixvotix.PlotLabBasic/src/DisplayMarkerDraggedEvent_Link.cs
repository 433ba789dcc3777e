/*
 * Declares the handler signature for marker drags, taking a sender and
 * DisplayMarkerDraggedEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void DisplayMarkerDraggedEvent( object Sender, DisplayMarkerDraggedEventArgs Args );
}
