/*
 * Defines chart enums for major tick handling, maximum axis mode, number precision and axis scale,
 * each numbered from zero.
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum MajorTicksMode
{
	Auto	= 0,
	Custom	= 1,
	Override	= 2
}

public enum MaxAxisMode
{
	Value	= 0,
	Offset	= 1
}

public enum PrecisionMode
{
	General	= 0,
	Scientific	= 1
}

public enum ScaleMode
{
	Linear	= 0,
	Logarithmic	= 1,
	LogDecascale	= 2
}
}
