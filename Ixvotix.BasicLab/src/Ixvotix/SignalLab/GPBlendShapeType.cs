/*
 * Names the blend shape choices: none, triangular or bell.
 */
namespace Ixvotix.SignalLab
{
	public enum GPBlendShapeType
	{
		None,
		Triangular,
		Bell
	}
}
