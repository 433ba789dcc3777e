/*
 * Declares the handler signature for cursor drags, taking a sender and
 * DisplayCursorDraggedEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void DisplayCursorDraggedEvent( object Sender, DisplayCursorDraggedEventArgs Args );
}
