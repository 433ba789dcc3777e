/*
 * Names the gradient brush modes: horizontal, vertical, two diagonals, or Points.
 */
namespace Ixvotix.SignalLab
{
	public enum GPLinerGradientBrushMode
	{
		Horizontal,
		Vertical,
		ForwardDiagonal,
		BackwardDiagonal,
		Points
	}
}
