/*
 * Enumerates seven axis tick modes with explicit values, from Auto (0) to Manual (6).
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum DisplayAxisTicksMode
{
	Auto	= 0,
	Axis	= 1,
	BufferSamples	= 2,
	Frequency	= 3,
	Intensity	= 4,
	Time	= 5,
	Manual	= 6
}
}
