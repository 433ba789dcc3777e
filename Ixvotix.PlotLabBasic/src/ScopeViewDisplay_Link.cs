/*
 * Defines cursor, navigation and zoom enums; Both is 2 for cursor kind but 0 for zoom mode.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum DisplayCursorKind
{
	Vertical	= 0,
	Horizontal	= 1,
	Both	= 2
}

public enum DisplayNavigateMode
{
	Zoom	= 0,
	Pan	= 1
}

public enum DisplayZoomMode
{
	Both	= 0,
	XAxis	= 1,
	YAxis	= 2
}
}
