/*
 * Declares the handler signature for marker clicks, taking a sender and
 * DisplayMarkerClickEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void DisplayMarkerClickEvent( object Sender, DisplayMarkerClickEventArgs Args );
}
