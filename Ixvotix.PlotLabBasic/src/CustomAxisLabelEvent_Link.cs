/*
 * Declares the handler signature for custom axis labels, taking a sender and
 * CustomAxisLabelEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void CustomAxisLabelEvent( object Sender, CustomAxisLabelEventArgs Args );
}
