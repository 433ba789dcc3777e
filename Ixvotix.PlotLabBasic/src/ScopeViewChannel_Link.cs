/*
 * Defines channel enums for shading, link drawing, plot mode and point shape, each numbered upward
 * from zero.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum ChannelShadeMode
{
	Zero	= 0,
	Top	= 1,
	Bottom	= 2
}

public enum ScopeChannelLinkMode
{
	Zone	= 0,
	Bar	= 1
}

public enum ScopeChannelMode
{
	Line	= 0,
	Step	= 1,
	Bar	= 2,
	Point	= 3
}

public enum ScopePointsShape
{
	Circle	= 0,
	Square	= 1,
	Diamond	= 2,
	Plus	= 3,
	Cross	= 4,
	Star	= 5
}
}
