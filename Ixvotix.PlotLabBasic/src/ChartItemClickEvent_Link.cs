/*
 * Declares the handler signature for chart item clicks, taking a sender and
 * ChartItemClickEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ChartItemClickEvent( object Sender, ChartItemClickEventArgs Args );
}
