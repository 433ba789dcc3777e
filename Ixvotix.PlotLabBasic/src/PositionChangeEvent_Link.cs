/*
 * Declares the handler signature for position changes, taking a sender and
 * PositionChangeEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void PositionChangeEvent( object Sender, PositionChangeEventArgs Args );
}
