/*
 * Declares the handler signature for sample draw events, taking a sender and SampleDrawEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void SampleDrawEvent( object Sender, SampleDrawEventArgs Args );
}
