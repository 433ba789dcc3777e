/*
 * Declares the handler signature for custom mouse labels, taking a sender and
 * CustomMouseLabelEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void CustomMouseLabelEvent( object Sender, CustomMouseLabelEventArgs Args );
}
