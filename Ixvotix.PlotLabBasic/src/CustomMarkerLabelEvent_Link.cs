/*
 * Declares the handler signature for custom marker labels, taking a sender and
 * CustomMarkerLabelEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void CustomMarkerLabelEvent( object Sender, CustomMarkerLabelEventArgs Args );
}
