/*
 * Declares the handler signature for data tool tips, taking a sender and DataToolTipEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void DataToolTipEvent( object Sender, DataToolTipEventArgs Args );
}
