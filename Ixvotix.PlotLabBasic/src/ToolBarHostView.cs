/*
 * Enumerates Display (0) and DataView (1) as the two tool bar host views.
 */
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum ToolBarHostView
{
	Display	= 0,
	DataView	= 1
}
}
