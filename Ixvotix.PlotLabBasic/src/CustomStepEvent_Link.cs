/*
 * Declares the handler signature for custom step events, taking a sender and CustomStepEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void CustomStepEvent( object Sender, CustomStepEventArgs Args );
}
