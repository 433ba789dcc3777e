/*
 * Declares the handler signature for cursor link labels, taking a sender and
 * CustomCursorLinkLabelEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void CustomCursorLinkLabelEvent( object Sender, CustomCursorLinkLabelEventArgs Args );
}
