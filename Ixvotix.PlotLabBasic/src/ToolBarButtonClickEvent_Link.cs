/*
 * Declares the handler signature for tool bar button clicks, taking a sender and
 * ToolBarButtonClickEventArgs.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public delegate void ToolBarButtonClickEvent( object Sender, ToolBarButtonClickEventArgs Args );
}
