/*
 * Enumerates four alignment sides with explicit values, from Top (0) to Right (3).
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum ViewAlign
{
	Top	= 0,
	Bottom	= 1,
	Left	= 2,
	Right	= 3
}
}
