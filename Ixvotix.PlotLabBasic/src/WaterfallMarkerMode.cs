/*
 * Enumerates Relative (0) and Absolute (1) as the two waterfall marker modes.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum WaterfallMarkerMode
{
	Relative	= 0,
	Absolute	= 1
}
}
