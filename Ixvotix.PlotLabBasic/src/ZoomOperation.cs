/*
 * Enumerates six zoom operations with explicit values, from Undo (0) to ZoomOff (5).
 */
using System.Drawing.Design;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
public enum ZoomOperation
{
	Undo	= 0,
	Redo	= 1,
	MousePan	= 2,
	MouseWheel	= 3,
	Zoom	= 4,
	ZoomOff	= 5
}
}
