/*
 * Declares the handler signature for scope marker drags, taking a sender and
 * ScopeMarkerDraggedEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ScopeMarkerDraggedEvent( object Sender, ScopeMarkerDraggedEventArgs Args );
}
