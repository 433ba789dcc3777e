/*
 * Declares the handler signature for zoom changes, taking a sender and ZoomChangedEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ZoomChangedEvent( object Sender, ZoomChangedEventArgs Args );
}
